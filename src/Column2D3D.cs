/*
 * Single-series column chart. The constructor forwards every argument unchanged to
 * FusionGraphBase, and OutputXmlData hands the base a relative stylesheet path with the
 * Column2D_3D resource text, leaving the rest to the base.
 */
using System.Data;
using System.Resources;

namespace EVVONEX.PublicLibrary
{
    /// <summary>
    /// 配置柱状图
    /// </summary>
    public class Column2D3D : FusionGraphBase
    {
        public Column2D3D(DataTable dt, string caption, string subcaption, string showname, string showvalue)
            : base(dt, caption, subcaption, showname, showvalue)
        {
        }
        /// <summary>
        /// 设置参数, 重载方法
        /// </summary>
        public override void OutputXmlData()
        {
            //读取XSLT数据
            string xslPath = "GraphXSL\\Column2D_3D.xsl";
            string xslContext = Properties.Resources.Column2D_3D;
            base.OutputXmlData(xslPath, xslContext);
        }
    }
}
