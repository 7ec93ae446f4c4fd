/*
 * Scrolling multi-series line chart. The series from either constructor end up in AryItem, and
 * OutputXmlData routes the ScrollLine2D stylesheet through FusionGraphMSBase, which builds the
 * datasets before FusionGraphBase runs.
 */
using System.Data;

namespace EVVONEX.PublicLibrary
{
    public class ScrollLine2D : FusionGraphMSBase
    {
        /// <summary>
        /// The first entry of the array, _aryItem[0, 0], is also passed to FusionGraphBase as its
        /// showvalue.
        /// </summary>
        public ScrollLine2D(DataTable dt, string caption, string subcaption, string showname, string[,] _aryItem)
            : base(dt, caption, subcaption, showname, _aryItem)
        {
        }
        public ScrollLine2D(DataTable dt, string caption, string subcaption, string showname, string shownames, string showvalues)
            : base(dt, caption, subcaption, showname, shownames, showvalues)
        {
        }
        /// <summary>
        /// 设置参数, 重载方法
        /// </summary>
        public override void OutputXmlData()
        {
            //读取XSLT数据
            string xslPath = "GraphXSL\\ScrollLine2D.xsl";
            string xslContext = Properties.Resources.ScrollLine2D;
            base.OutputXmlData(xslPath, xslContext);
        }
    }
}
