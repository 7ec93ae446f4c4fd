using System;
using System.Data;
using System.IO;
using System.Xml;
using System.Xml.Xsl;

namespace EVVONEX.PublicLibrary
{
    /// <summary>
    /// Base of every chart: turns the rows of a DataTable into FusionCharts XML through an XSLT
    /// template. Call OutputXmlData(), then read XmlData.
    /// </summary>
    public abstract class FusionGraphBase
    {
        /// <summary>
        /// showname and showvalue name the label column and the value column.
        /// </summary>
        public FusionGraphBase(DataTable dt, string caption, string subcaption, string showname, string showvalue)
        {
            CurrentDataTable = dt;
            ArgumentList = new XsltArgumentList();
            ArgumentList.AddParam("caption", "", caption);
            ArgumentList.AddParam("subcaption", "", subcaption);
            ArgumentList.AddParam("showname", "", showname);
            ArgumentList.AddParam("showvalue", "", showvalue);
        }

        private DataTable _currentDataTable;
        public DataTable CurrentDataTable
        {
            get { return _currentDataTable; }
            set { _currentDataTable = value; }
        }

        private XsltArgumentList _argumentList;
        public XsltArgumentList ArgumentList
        {
            get { return _argumentList; }
            set { _argumentList = value; }
        }

        private string _xmlData;
        public string XmlData
        {
            get { return _xmlData; }
            set { _xmlData = value; }
        }

        /// <summary>
        /// Each chart picks its template here.
        /// </summary>
        public abstract void OutputXmlData();

        /// <summary>
        /// Uses the template file at _xslPath under the application's folder when there is one,
        /// else the embedded text xslContext, and keeps the result in XmlData.
        /// </summary>
        protected virtual void OutputXmlData(string _xslPath, string xslContext)
        {
            XslCompiledTransform xslt = new XslCompiledTransform();
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, _xslPath);
            if (File.Exists(path))
                xslt.Load(path);
            else
                xslt.Load(XmlReader.Create(new StringReader(xslContext)));

            // WriteXml needs a table name.
            DataTable dt = CurrentDataTable;
            if (string.IsNullOrEmpty(dt.TableName))
            {
                dt = dt.Copy();
                dt.TableName = "Table";
            }
            StringWriter rows = new StringWriter();
            dt.WriteXml(rows);

            StringWriter result = new StringWriter();
            xslt.Transform(XmlReader.Create(new StringReader(rows.ToString())), ArgumentList, result);
            XmlData = result.ToString();
        }
    }
}
