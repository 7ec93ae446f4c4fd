/*
 * Single-series pie chart. The constructor forwards everything to FusionGraphBase, and
 * OutputXmlData supplies the Pie2D_3D stylesheet both as a relative path and as its embedded
 * resource text.
 */
using System.Data;

namespace EVVONEX.PublicLibrary
{
    /// <summary>
    /// 配置饼图
    /// </summary>
    public class Pie2D3D : FusionGraphBase
    {
        public Pie2D3D(DataTable dt, string caption, string subcaption, string showname, string showvalue)
            : base(dt, caption, subcaption, showname, showvalue)
        {
        }
        /// <summary>
        /// 设置参数, 重载方法
        /// </summary>
        public override void OutputXmlData()
        {
            //读取XSLT数据
            string xslPath = "GraphXSL\\Pie2D_3D.xsl";
            string xslContext = Properties.Resources.Pie2D_3D;
            base.OutputXmlData(xslPath, xslContext);
        }
    }
}
