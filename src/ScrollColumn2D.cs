/*
 * Scrolling multi-series column chart built on FusionGraphMSBase. OutputXmlData picks the
 * ScrollColumn2D stylesheet and lets that class turn AryItem into dataset XML first.
 */
using System.Data;

namespace EVVONEX.PublicLibrary
{
    public class ScrollColumn2D : FusionGraphMSBase
    {
        /// <summary>
        /// With a one-row array, the set values come from the column named by the first entry, not
        /// the second.
        /// </summary>
        public ScrollColumn2D(DataTable dt, string caption, string subcaption, string showname, string[,] _aryItem)
            : base(dt, caption, subcaption, showname, _aryItem)
        {
        }
        public ScrollColumn2D(DataTable dt, string caption, string subcaption, string showname, string shownames, string showvalues)
            : base(dt, caption, subcaption, showname, shownames, showvalues)
        {
        }
        /// <summary>
        /// 设置参数, 重载方法
        /// </summary>
        public override void OutputXmlData()
        {
            //读取XSLT数据
            string xslPath = "GraphXSL\\ScrollColumn2D.xsl";
            string xslContext = Properties.Resources.ScrollColumn2D;
            base.OutputXmlData(xslPath, xslContext);
        }
    }
}
