/*
 * Stacked multi-series column chart whose datasets come from FusionGraphMSBase. It reads the same
 * MSStackedColumn2D_3D stylesheet as StackedColumn2D and overrides nothing else.
 */
using System.Data;

namespace EVVONEX.PublicLibrary
{
    public class StackedColumn3D : FusionGraphMSBase
    {
        public StackedColumn3D(DataTable dt, string caption, string subcaption, string showname, string[,] _aryItem)
            : base(dt, caption, subcaption, showname, _aryItem)
        {
        }
        /// <summary>
        /// shownames and showvalues are split on commas and paired by position into the series
        /// array.
        /// </summary>
        public StackedColumn3D(DataTable dt, string caption, string subcaption, string showname, string shownames, string showvalues)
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
