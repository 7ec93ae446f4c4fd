/*
 * Single-series line chart that adds nothing to FusionGraphBase except its stylesheet. The path
 * GraphXSL\line.xsl and the line resource text are passed together to the base overload.
 */
using System.Data;

namespace EVVONEX.PublicLibrary
{
    public class Line : FusionGraphBase
    {
        public Line(DataTable dt, string caption, string subcaption, string showname, string showvalue)
            : base(dt, caption, subcaption, showname, showvalue)
        {
        }
        /// <summary>
        /// 设置参数, 重载方法
        /// </summary>
        public override void OutputXmlData()
        {
            //读取XSLT数据
            string xslPath = "GraphXSL\\line.xsl";
            string xslContext = Properties.Resources.line;
            base.OutputXmlData(xslPath, xslContext);
        }
    }
}
