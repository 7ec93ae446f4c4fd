using System.Linq;
using System.Text;
using System.Data;

namespace EVVONEX.PublicLibrary
{
    public class FusionGraphMSBase : FusionGraphBase
    {
        /// <summary>
        /// The base receives _aryItem[0, 0] as its value field, so the array needs at least one row
        /// or this throws before the body runs.
        /// </summary>
        public FusionGraphMSBase(DataTable dt, string caption, string subcaption, string showname, string[,] _aryItem)
            : base(dt, caption, subcaption, showname, _aryItem[0, 0])
        {
            AryItem = _aryItem;
        }

        /// <summary>
        /// shownames and showvalues are comma-separated lists of the series names and of their
        /// data columns; each name with its column becomes one row of AryItem.
        /// </summary>
        public FusionGraphMSBase(DataTable dt, string caption, string subcaption, string showname, string shownames, string showvalues)
            : this(dt, caption, subcaption, showname, ToItems(shownames.Split(','), showvalues.Split(',')))
        {
            ShowFieldNames = shownames;
            ShowFieldValues = showvalues;
        }

        private static string[,] ToItems(string[] names, string[] values)
        {
            string[,] items = new string[names.Length, 2];
            for (int i = 0; i < names.Length; i++)
            {
                items[i, 0] = names[i];
                items[i, 1] = values[i];
            }
            return items;
        }

        private string[,] _aryItem;
        public string[,] AryItem
        {
            get { return _aryItem; }
            set { _aryItem = value; }
        }

        private string _shownames;
        public string ShowFieldNames
        {
            get { return _shownames; }
            set { _shownames = value; }
        }
        
        private string _showvalues;
        public string ShowFieldValues
        {
            get { return _showvalues; }
            set { _showvalues = value; }
        }
        
        /// <summary>
        /// 设置参数, 重载方法
        /// </summary>
        protected override void OutputXmlData(string _xslPath, string xslContext)
        {
            StringBuilder sbData = new StringBuilder();

            // Writes one dataset per row of AryItem, and each dataset has one set per table row,
            // in table order. For example, {{"Sales","S"},{"Cost","C"}} with 3 rows gives 2
            // datasets of 3 sets each.
            for (int i = 0; i < AryItem.GetLength(0); i++)
            {
                sbData.Append("<dataset seriesName='" + AryItem[i, 0] + "'>");
                foreach (DataRow dr in CurrentDataTable.Rows)
                {
                    // With a single series, column 0 is both the series name and the data column.
                    // With several series, column 1 names the data column.
                    if (AryItem.GetLength(0) == 1)
                    {
                        sbData.Append("<set value='" + dr[AryItem[i, 0]] + "' />");
                    }
                    else
                    {
                        sbData.Append("<set value='" + dr[AryItem[i, 1]] + "' />");
                    }
                }
                sbData.Append("</dataset>");
            }
            // The XSLT reads the finished datasets as the "dataset" parameter, so it must be added
            // before the base transform runs.
            this.ArgumentList.AddParam("dataset", "", sbData.ToString());
            base.OutputXmlData(_xslPath, xslContext);
        }
        /// <summary>
        /// Does nothing here, because this class has no template of its own. Subclasses override
        /// this and supply one.
        /// </summary>
        public override void OutputXmlData()
        {
        }
    }
}
