/*
 * Fills text templates by swapping placeholder tokens of the form {#...#} for case values held in
 * one shared static table. The table has 70 rows: column 0 holds a token and column 1 holds the
 * text that replaces it. initalizeCustomParameter must run first to write the tokens and blank the
 * values. Callers then set values by row, often through the ParameterOrder row numbers, and
 * replaceParameter applies every row to a template string. resetCustomParameter blanks the values
 * again between uses and keeps the tokens, while a separate token list in its own order is kept
 * for display.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Xml;//调用Net中的Xml类
using enforceLawSystem.DataClass;


using DataTable = System.Data.DataTable;

namespace enforceLawSystem.DataClass
{
    /// <summary>
    /// All members are static, so the program shares a single token table. Values written for one
    /// case stay visible to every caller until resetCustomParameter or initalizeCustomParameter
    /// clears them.
    /// </summary>
    class ClassCustomParameter
    {
        /// <summary>
        /// Row count of the table and the loop bound in replaceParameter. Field initializers run in
        /// textual order, so the array below is sized once from this value, 70. The field is not
        /// readonly, and raising it above 70 later would make replaceParameter index past the array
        /// and throw IndexOutOfRangeException.
        /// </summary>
        public static int intRowCountCustomParmeter = 70;
        /// <summary>
        /// Token/value table: [row, 0] is the placeholder token and [row, 1] is its replacement
        /// text. Every cell is null until initalizeCustomParameter runs.
        /// </summary>
        public static string[,] strCustomParameter = new string[intRowCountCustomParmeter, 2];
        /// <summary>
        /// Lists the 67 distinct tokens in an order that differs from the table rows. For example,
        /// 当事人 comes before 当事人类型 here, the reverse of rows 3 and 4, so a position in this array is
        /// not a row number in strCustomParameter. It contains no 尚未使用 entry.
        /// </summary>
        public static string[] strDisplayCustomParameter = new string[] { "{#案件年号#}", "{#案件顺序号#}", "{#案由#}", 
            "{#当事人#}", "{#当事人类型#}", "{#当事人地址#}", 
            "{#当事人联系电话#}", "{#当事公民性别#}", 
            "{#当事公民年龄#}", "{#当事公民身份证号#}", "{#当事公民职业#}",
            "{#当事单位法人代表#}", "{#当事车辆车牌号#}", "{#当事车辆车辆类型#}",
            "{#当事车辆车籍地#}", "{#现场人员姓名#}", "{#现场人员身份证号#}",
            "{#现场人员联系电话#}", "{#现场人员单位及职务#}", "{#现场人员联系地址#}",
            "{#现场人员性别#}", "{#现场人员与案件关系#}", "{#执法地点#}", "{#运输起点#}", "{#运输终点#}", "{#标志牌号#}", "{#货物名称#}", "{#车辆轴数#}",
            "{#核定吨位#}", "{#车货总重#}", "{#超限比例#}", "{#复检车货总重#}","{#一般程序或简易程序#}", "{#处罚类型#}", "{#拟处罚金额#}",
            "{#决定处罚金额#}", "{#处罚决定#}","{#减免金额#}", "{#减免人#}", "{#减免时间#}",
            "{#违反规定#}", "{#处罚依据#}", "{#违法事实#}", "{#强制措施#}", "{#非罚款部分的处罚决定#}",
            "{#执法机关#}", "{#执法机关地址#}", "{#违章处理地址#}", "{#执法机关联系电话#}", "{#立案时间（中文大写）#}",
            "{#立案时间（数字格式）#}", "{#结案时间#}", "{#案件备注#}",
            "{#执法人员1（调查）#}", "{#执法人员1证号（调查）#}", "{#执法人员2（调查）#}", "{#执法人员2证号（调查）#}",
            "{#执法人员3（处理）#}", "{#执法人员3证号（处理）#}", "{#执法人员4（处理）#}", "{#执法人员4证号（处理）#}",
            "{#案件状态#}",
            "{#辅助信息1#}","{#辅助信息2#}","{#辅助信息3#}","{#辅助信息4#}","{#辅助信息5#}" };
    

        /// <summary>
        ///  将自定义参数值组成的数组初始化为空
        /// </summary>
        public static void initalizeCustomParameter()
        {
            // The row numbers set here are the indexes that ParameterOrder and callers use to
            // write values, so moving a token to another row means updating those numbers too.
            strCustomParameter[0,0] = "{#案件年号#}";
            strCustomParameter[1,0] = "{#案件顺序号#}";
            strCustomParameter[2,0] = "{#案由#}";
            strCustomParameter[3,0] = "{#当事人类型#}";
            strCustomParameter[4, 0] = "{#当事人#}";
            strCustomParameter[5, 0] = "{#当事人地址#}";
            strCustomParameter[6, 0] = "{#当事人联系电话#}";
            strCustomParameter[7, 0] = "{#当事公民性别#}";
            strCustomParameter[8, 0] = "{#当事公民年龄#}";
            strCustomParameter[9, 0] = "{#当事公民身份证号#}";
            strCustomParameter[10, 0] = "{#当事公民职业#}";
            strCustomParameter[11, 0] = "{#当事单位法人代表#}";
            strCustomParameter[12, 0] = "{#当事车辆车牌号#}";
            strCustomParameter[13, 0] = "{#当事车辆车辆类型#}";
            strCustomParameter[14, 0] = "{#当事车辆车籍地#}";
            strCustomParameter[15, 0] = "{#现场人员姓名#}";
            strCustomParameter[16, 0] = "{#现场人员身份证号#}";
            strCustomParameter[17, 0] = "{#现场人员联系电话#}";
            strCustomParameter[18, 0] = "{#现场人员单位及职务#}";
            strCustomParameter[19, 0] = "{#现场人员联系地址#}";
            strCustomParameter[20, 0] = "{#现场人员性别#}";
            strCustomParameter[21, 0] = "{#现场人员与案件关系#}";
            // Rows 22 to 29 alternate between an officer-name token and that officer's
            // certificate-number token, covering four officers.
            strCustomParameter[22, 0] = "{#执法人员1（调查）#}";
            strCustomParameter[23, 0] = "{#执法人员1证号（调查）#}";
            strCustomParameter[24, 0] = "{#执法人员2（调查）#}";
            strCustomParameter[25, 0] = "{#执法人员2证号（调查）#}";
            strCustomParameter[26, 0] = "{#执法人员3（处理）#}";
            strCustomParameter[27, 0] = "{#执法人员3证号（处理）#}";
            strCustomParameter[28, 0] = "{#执法人员4（处理）#}";
            strCustomParameter[29, 0] = "{#执法人员4证号（处理）#}";
            strCustomParameter[30, 0] = "{#一般程序或简易程序#}";
            strCustomParameter[31, 0] = "{#处罚类型#}";
            strCustomParameter[32, 0] = "{#拟处罚金额#}";
            strCustomParameter[33, 0] = "{#减免金额#}";
            strCustomParameter[34, 0] = "{#减免人#}";
            strCustomParameter[35, 0] = "{#减免时间#}";
            strCustomParameter[36, 0] = "{#决定处罚金额#}";
            strCustomParameter[37, 0] = "{#处罚决定#}";
            strCustomParameter[38, 0] = "{#违反规定#}";
            strCustomParameter[39, 0] = "{#处罚依据#}";
            strCustomParameter[40, 0] = "{#违法事实#}";
            strCustomParameter[41, 0] = "{#强制措施#}";
            strCustomParameter[42, 0] = "{#非罚款部分的处罚决定#}";
            strCustomParameter[43, 0] = "{#案件备注#}";
            strCustomParameter[44, 0] = "{#执法机关#}";
            strCustomParameter[45, 0] = "{#立案时间（中文大写）#}";
            strCustomParameter[46, 0] = "{#结案时间#}";
            strCustomParameter[47, 0] = "{#案件状态#}";
            strCustomParameter[48, 0] = "{#辅助信息1#}";
            strCustomParameter[49, 0] = "{#辅助信息2#}";
            strCustomParameter[50, 0] = "{#辅助信息3#}";
            strCustomParameter[51, 0] = "{#辅助信息4#}";
            strCustomParameter[52, 0] = "{#辅助信息5#}";
            strCustomParameter[53, 0] = "{#执法地点#}";
            strCustomParameter[54, 0] = "{#立案时间（数字格式）#}";            
            strCustomParameter[55, 0] = "{#执法机关地址#}";
            strCustomParameter[56, 0] = "{#违章处理地址#}";
            strCustomParameter[57, 0] = "{#执法机关联系电话#}";
            strCustomParameter[58, 0] = "{#运输起点#}";
            strCustomParameter[59, 0] = "{#运输终点#}";
            strCustomParameter[60, 0] = "{#标志牌号#}";
            strCustomParameter[61, 0] = "{#货物名称#}";
            strCustomParameter[62, 0] = "{#车辆轴数#}";
            strCustomParameter[63, 0] = "{#核定吨位#}";
            strCustomParameter[64, 0] = "{#车货总重#}";
            strCustomParameter[65, 0] = "{#复检车货总重#}";
            strCustomParameter[66, 0] = "{#超限比例#}";
            // Rows 67 to 69 carry the same token. Because replaceParameter goes in row order, row
            // 67 replaces every occurrence first, so values put in rows 68 and 69 never reach the
            // output.
            strCustomParameter[67, 0] = "{#尚未使用#}";
            strCustomParameter[68, 0] = "{#尚未使用#}";
            strCustomParameter[69, 0] = "{#尚未使用#}";
            



            // Blanking the values means a token whose value is never set is removed from the text
            // rather than left in it, e.g. 车牌：{#当事车辆车牌号#} becomes 车牌：.
            strCustomParameter[0, 1] = "";
            strCustomParameter[1, 1] = "";
            strCustomParameter[2, 1] = "";
            strCustomParameter[3, 1] = "";
            strCustomParameter[4, 1] = "";
            strCustomParameter[5, 1] = "";
            strCustomParameter[6, 1] = "";
            strCustomParameter[7, 1] = "";
            strCustomParameter[8, 1] = "";
            strCustomParameter[9, 1] = "";
            strCustomParameter[10, 1] = "";
            strCustomParameter[11, 1] = "";
            strCustomParameter[12, 1] = "";
            strCustomParameter[13, 1] = "";
            strCustomParameter[14, 1] = "";
            strCustomParameter[15, 1] = "";
            strCustomParameter[16, 1] = "";
            strCustomParameter[17, 1] = "";
            strCustomParameter[18, 1] = "";
            strCustomParameter[19, 1] = "";
            strCustomParameter[20, 1] = "";
            strCustomParameter[21, 1] = "";
            strCustomParameter[22, 1] = "";
            strCustomParameter[23, 1] = "";
            strCustomParameter[24, 1] = "";
            strCustomParameter[25, 1] = "";
            strCustomParameter[26, 1] = "";
            strCustomParameter[27, 1] = "";
            strCustomParameter[28, 1] = "";
            strCustomParameter[29, 1] = "";
            strCustomParameter[30, 1] = "";
            strCustomParameter[31, 1] = "";
            strCustomParameter[32, 1] = "";
            strCustomParameter[33, 1] = "";
            strCustomParameter[34, 1] = "";
            strCustomParameter[35, 1] = "";
            strCustomParameter[36, 1] = "";
            strCustomParameter[37, 1] = "";
            strCustomParameter[38, 1] = "";
            strCustomParameter[39, 1] = "";
            strCustomParameter[40, 1] = "";
            strCustomParameter[41, 1] = "";
            strCustomParameter[42, 1] = "";
            strCustomParameter[43, 1] = "";
            strCustomParameter[44, 1] = "";
            strCustomParameter[45, 1] = "";
            strCustomParameter[46, 1] = "";
            strCustomParameter[47, 1] = "";
            strCustomParameter[48, 1] = "";
            strCustomParameter[49, 1] = "";
            strCustomParameter[50, 1] = "";
            strCustomParameter[51, 1] = "";
            strCustomParameter[52, 1] = "";
            strCustomParameter[53, 1] = "";
            strCustomParameter[54, 1] = "";
            strCustomParameter[55, 1] = "";
            strCustomParameter[56, 1] = "";
            strCustomParameter[57, 1] = "";
            strCustomParameter[58, 1] = "";
            strCustomParameter[59, 1] = "";
            strCustomParameter[60, 1] = "";
            strCustomParameter[61, 1] = "";
            strCustomParameter[62, 1] = "";
            strCustomParameter[63, 1] = "";
            strCustomParameter[64, 1] = "";
            strCustomParameter[65, 1] = "";
            strCustomParameter[66, 1] = "";
            strCustomParameter[67, 1] = "";
            strCustomParameter[68, 1] = "";
            strCustomParameter[69, 1] = "";
        }



        /// <summary>
        /// Clears only column 1 and leaves the tokens in place, so the table can be refilled for
        /// the next case without stale values from the previous one showing up. It writes no
        /// tokens, so on its own it does not make the table ready for replaceParameter.
        /// </summary>
        public static void resetCustomParameter()
        {

            strCustomParameter[0, 1] = "";
            strCustomParameter[1, 1] = "";
            strCustomParameter[2, 1] = "";
            strCustomParameter[3, 1] = "";
            strCustomParameter[4, 1] = "";
            strCustomParameter[5, 1] = "";
            strCustomParameter[6, 1] = "";
            strCustomParameter[7, 1] = "";
            strCustomParameter[8, 1] = "";
            strCustomParameter[9, 1] = "";
            strCustomParameter[10, 1] = "";
            strCustomParameter[11, 1] = "";
            strCustomParameter[12, 1] = "";
            strCustomParameter[13, 1] = "";
            strCustomParameter[14, 1] = "";
            strCustomParameter[15, 1] = "";
            strCustomParameter[16, 1] = "";
            strCustomParameter[17, 1] = "";
            strCustomParameter[18, 1] = "";
            strCustomParameter[19, 1] = "";
            strCustomParameter[20, 1] = "";
            strCustomParameter[21, 1] = "";
            strCustomParameter[22, 1] = "";
            strCustomParameter[23, 1] = "";
            strCustomParameter[24, 1] = "";
            strCustomParameter[25, 1] = "";
            strCustomParameter[26, 1] = "";
            strCustomParameter[27, 1] = "";
            strCustomParameter[28, 1] = "";
            strCustomParameter[29, 1] = "";
            strCustomParameter[30, 1] = "";
            strCustomParameter[31, 1] = "";
            strCustomParameter[32, 1] = "";
            strCustomParameter[33, 1] = "";
            strCustomParameter[34, 1] = "";
            strCustomParameter[35, 1] = "";
            strCustomParameter[36, 1] = "";
            strCustomParameter[37, 1] = "";
            strCustomParameter[38, 1] = "";
            strCustomParameter[39, 1] = "";
            strCustomParameter[40, 1] = "";
            strCustomParameter[41, 1] = "";
            strCustomParameter[42, 1] = "";
            strCustomParameter[43, 1] = "";
            strCustomParameter[44, 1] = "";
            strCustomParameter[45, 1] = "";
            strCustomParameter[46, 1] = "";
            strCustomParameter[47, 1] = "";
            strCustomParameter[48, 1] = "";
            strCustomParameter[49, 1] = "";
            strCustomParameter[50, 1] = "";
            strCustomParameter[51, 1] = "";
            strCustomParameter[52, 1] = "";
            strCustomParameter[53, 1] = "";
            strCustomParameter[54, 1] = "";
            strCustomParameter[55, 1] = "";
            strCustomParameter[56, 1] = "";
            strCustomParameter[57, 1] = "";
            strCustomParameter[58, 1] = "";
            strCustomParameter[59, 1] = "";
            strCustomParameter[60, 1] = "";
            strCustomParameter[61, 1] = "";
            strCustomParameter[62, 1] = "";
            strCustomParameter[63, 1] = "";
            strCustomParameter[64, 1] = "";
            strCustomParameter[65, 1] = "";
            strCustomParameter[66, 1] = "";
            strCustomParameter[67, 1] = "";
            strCustomParameter[68, 1] = "";
            strCustomParameter[69, 1] = "";


        }



        /// <summary>
        /// 用顾客资料替换strOld文本里面的关键字
        /// </summary>
        /// <param name="strOld"></param>
        /// <returns></returns>
        public static string replaceParameter(string strOld)
        {
            // Replacement goes row by row, so text substituted early is scanned by later rows. For
            // example, a value in row 0 that contains {#案由#} is itself replaced when row 2 is
            // reached. A null strOld throws NullReferenceException on the first Replace.
            for(int i=0;i<intRowCountCustomParmeter;i++)
            {
                 // String.Replace swaps every occurrence and returns a new string, which is
                 // reassigned to strOld. A null token, as happens before initalizeCustomParameter
                 // has run, makes Replace throw ArgumentNullException. Example: with row 12 set to
                 // A123, 车牌：{#当事车辆车牌号#} becomes 车牌：A123.
                 strOld = strOld.Replace(strCustomParameter[i,0],strCustomParameter[i,1]);
            }
            // Tokens that match no row, such as a misspelled {#...#}, pass through unchanged. An
            // input with no tokens comes back with the same content.
            return strOld;
        }

        /// <summary>
        /// strCustomParameter中各参数的行号
        /// </summary>
        public enum ParameterOrder
        {
            /// <summary>
            /// Each value is a row number in strCustomParameter that matches the rows set in
            /// initalizeCustomParameter, e.g. 12 is the 当事车辆车牌号 token and 53 is the 执法地点 token.
            /// Cast a member with (int) to index the table, e.g.
            /// strCustomParameter[(int)ParameterOrder.che_pai_hao_ma, 1] = value.
            /// </summary>
            an_jian_shun_xu_hao = 1,
            che_pai_hao_ma = 12,
            che_liang_lei_xing = 13,
            XingMing = 15,
            ZhengJianHaoMa = 16,
            LianXiDianHua = 17,
            GongSiMingCheng = 18,
            LianXiDiZhi = 19,
            WeiFaXingWeiRenXingBie = 20,
            WeiFaXingWeiRenYuWeiFaXingWeiRenZhiJianDeGuanXi = 21,
            zhi_fa_zhe_you = 22,
            zheng_zhi_fa_zheng_jian_hao = 23,
            xie_zheng_zhi_fa_zhe_you = 24,
            xie_zheng_zhi_fa_zheng_jian_hao = 25,
            /// <summary>
            /// Row 53 sits apart from the 12 to 25 run above. If the row order in
            /// initalizeCustomParameter changes without updating these values, writes through this
            /// enum land on the wrong token.
            /// </summary>
            zhi_fa_di_dian = 53
        }




    }
}
