/*
 * Wraps one XML file held in memory: the constructor loads it and keeps its path, reads return a
 * node's text found by XPath, and each successful write changes that node's text and then saves
 * the whole document back to the same path.
 */
using System.Xml;

namespace enforceLawSystem.DataClass
{
    class ClassXmlOperator
    {
        private string xmlFile = null;
        private XmlDocument xmlDoc = new XmlDocument();
        //构造方法
        public ClassXmlOperator(string xmlFilePath)
        {
            try
            {
                // With no resolver, Load does not fetch external DTDs or entities.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(xmlFilePath);
               
            }
            catch (XmlException e)
            {
                throw e;
            }
            // The path is kept only after Load succeeds, and SaveXmlDocument writes back to it.
            xmlFile = xmlFilePath;
        }
        /// <summary>
        /// 获取xml文件某节点的值
        /// </summary>
        /// <param name="strNode">要获取值的节点</param>
        /// <returns>节点值</returns>
        public string GetXmlNodeValue(string strNode)
        {
            string strValue = string.Empty;
            try
            {       
                XmlNode xNode = xmlDoc.SelectSingleNode(strNode);
                // An XPath that matches nothing yields an empty string, not null.
                if (xNode != null)
                    strValue = xNode.InnerText;
            }
            catch (XmlException e)
            {
                throw e;
            }
            return strValue;
        }

        public void SetXmlNodeValue(string xmlNodePath, string xmlNodeValue)
        {
            try
            {        
                XmlNode xmlNode = xmlDoc.SelectSingleNode(xmlNodePath);

                // A path that matches no node changes nothing and skips the save.
                if (xmlNode != null)
                {
                    xmlNode.InnerText = xmlNodeValue;

                    SaveXmlDocument();
                }
            }
            catch (XmlException e)
            {
                throw e;
            }
        }

        public void SaveXmlDocument()
        {
            try
            {
                xmlDoc.Save(xmlFile);
            }
            catch (XmlException e)
            {
                throw e;
            }
        }
    }
}
