/*
 * Multi-series line chart. Either constructor fills AryItem in FusionGraphMSBase, and
 * OutputXmlData sends the MSLine stylesheet through that class, which writes one dataset per
 * series before calling FusionGraphBase.
 */
using System.Data;

namespace EVVONEX.PublicLibrary
{
    public class MSLine : FusionGraphMSBase
    {
        public MSLine(DataTable dt, string caption, string subcaption, string showname, string[,] _aryItem)
            : base(dt, caption, subcaption, showname, _aryItem)
        {
        }
        /// <summary>
        /// For example, shownames "A,B" with showvalues "x,y" gives the series pairs (A,x) and
        /// (B,y).
        /// </summary>
        public MSLine(DataTable dt, string caption, string subcaption, string showname, string shownames, string showvalues)
            : base(dt, caption, subcaption, showname,shownames,showvalues)
        {
        }
        /// <summary>
        /// 设置参数, 重载方法
        /// </summary>
        public override void OutputXmlData()
        {
            //读取XSLT数据
            string xslPath = "GraphXSL\\MSLine.xsl";
            string xslContext = Properties.Resources.MSLine;
            base.OutputXmlData(xslPath, xslContext);
        }
    }
}
