/*
 * Single-series bar chart type whose only own logic is choosing its stylesheet. OutputXmlData
 * passes the base class a relative stylesheet path together with the Bar2D_3D text embedded in the
 * project resources.
 */
using System.Data;
using System.Resources;

namespace EVVONEX.PublicLibrary
{
    public class Bar2D3D : FusionGraphBase
    {
        public Bar2D3D(DataTable dt, string caption, string subcaption, string showname, string showvalue)
            : base(dt, caption, subcaption, showname, showvalue)
        {
        }
        /// <summary>
        /// 设置参数, 重载方法
        /// </summary>
        public override void OutputXmlData()
        {
            //读取XSLT数据
            string xslPath = "GraphXSL\\Bar2D_3D.xsl";
            string xslContext = Properties.Resources.Bar2D_3D;
            base.OutputXmlData(xslPath, xslContext);
        }
    }
}
