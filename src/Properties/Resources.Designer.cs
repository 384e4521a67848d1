namespace enforceLawSystem.Properties
{
    /// <summary>
    /// 强类型资源类：用于查找本地化的字符串等
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("enforceLawSystem.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap _002
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("_002"); }
        }
    }
}
