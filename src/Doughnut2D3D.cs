/*
 * Single-series doughnut chart whose only own logic is choosing its stylesheet. OutputXmlData
 * passes the relative Doughnut2D_3D.xsl path and the matching embedded resource text to the base
 * overload.
 */
using System.Data;

namespace EVVONEX.PublicLibrary
{
    public class Doughnut2D3D : FusionGraphBase
    {
        public Doughnut2D3D(DataTable dt, string caption, string subcaption, string showname, string showvalue)
            : base(dt, caption, subcaption, showname, showvalue)
        {
        }
        /// <summary>
        /// 设置参数, 重载方法
        /// </summary>
        public override void OutputXmlData()
        {
            //读取XSLT数据
            string xslPath = "GraphXSL\\Doughnut2D_3D.xsl";
            string xslContext = Properties.Resources.Doughnut2D_3D;
            base.OutputXmlData(xslPath, xslContext);
        }
    }
}
