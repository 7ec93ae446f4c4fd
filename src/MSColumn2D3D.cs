/*
 * Multi-series column chart built on FusionGraphMSBase. The two constructors take the series
 * either as a name/column array or as two comma-separated lists.
 */
using System.Data;

namespace EVVONEX.PublicLibrary
{
    public class MSColumn2D3D : FusionGraphMSBase
    {
        public MSColumn2D3D(DataTable dt, string caption, string subcaption, string showname, string[,] _aryItem)
            : base(dt, caption, subcaption, showname, _aryItem)
        {
        }
        public MSColumn2D3D(DataTable dt, string caption, string subcaption, string showname, string shownames, string showvalues)
            : base(dt, caption, subcaption, showname, shownames, showvalues)
        {
        }
        /// <summary>
        /// 设置参数, 重载方法
        /// </summary>
        public override void OutputXmlData()
        {
            //读取XSLT数据
            string xslPath = "GraphXSL\\MSColumn2D_3D.xsl";
            string xslContext = Properties.Resources.MSColumn2D_3D;
            // This runs the FusionGraphMSBase override, which adds the dataset parameter built
            // from AryItem before FusionGraphBase receives this stylesheet.
            base.OutputXmlData(xslPath, xslContext);
        }
    }
}
