/*
 * Stacked multi-series column chart on FusionGraphMSBase, which writes one dataset per AryItem
 * row, with one set per table row, before the stylesheet is applied.
 */
using System.Data;
using System.Resources;

namespace EVVONEX.PublicLibrary
{
    public class StackedColumn2D : FusionGraphMSBase
    {
        public StackedColumn2D(DataTable dt, string caption, string subcaption, string showname, string[,] _aryItem)
            : base(dt, caption, subcaption, showname, _aryItem)
        {
        }
        public StackedColumn2D(DataTable dt, string caption, string subcaption, string showname, string shownames, string showvalues)
            : base(dt, caption, subcaption, showname, shownames, showvalues)
        {
        }
        /// <summary>
        /// 设置参数, 重载方法
        /// </summary>
        public override void OutputXmlData()
        {
            //读取XSLT数据
            string xslPath = "GraphXSL\\MSStackedColumn2D_3D.xsl";
            string xslContext = Properties.Resources.MSStackedColumn2D_3D;
            base.OutputXmlData(xslPath, xslContext);
        }
    }
}
