// Stand-in for the RDLC report viewer control (Microsoft.Reporting.WinForms.ReportViewer from the
// Microsoft Report Viewer redistributable), which no package serves on this Linux/Mono build.
// It keeps the small part of its API that frmReportView uses (LocalReport.ReportPath,
// LocalReport.DataSources, RefreshReport) and, instead of rendering the .rdlc layout, shows each
// data source's rows in a grid on its own tab. As the real control does, it reads the .rdlc and
// shows an error instead when the file is missing or a data set it names has no data source.
using System.Collections.ObjectModel;
using System.IO;
using System.Xml;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    /// <summary>
    /// 报表的一个数据源：名称与 .rdlc 中的数据集名称相同，值为 DataTable
    /// </summary>
    public class ReportDataSource
    {
        public string Name;
        public object Value;

        public ReportDataSource(string name, object dataSourceValue)
        {
            Name = name;
            Value = dataSourceValue;
        }
    }

    /// <summary>
    /// 本地报表：.rdlc 文件路径和数据源
    /// </summary>
    public class LocalReport
    {
        public string ReportPath = "";
        public Collection<ReportDataSource> DataSources = new Collection<ReportDataSource>();
    }

    /// <summary>
    /// 报表查看控件的替身：每个数据源一页，用表格显示全部行
    /// </summary>
    public class ReportViewer : UserControl
    {
        private LocalReport m_localReport = new LocalReport();
        private TabControl m_tabs = new TabControl();

        public ReportViewer()
        {
            m_tabs.Dock = DockStyle.Fill;
            Controls.Add(m_tabs);
        }

        public LocalReport LocalReport
        {
            get { return m_localReport; }
        }

        /// <summary>
        /// 报表无法显示时的错误信息；能显示时为空
        /// </summary>
        public string ErrorMessage = "";

        public void RefreshReport()
        {
            m_tabs.TabPages.Clear();
            ErrorMessage = CheckReport();
            if (ErrorMessage.Length > 0)
            {
                TabPage page = new TabPage("错误");
                Label label = new Label();
                label.Dock = DockStyle.Fill;
                label.Text = ErrorMessage;
                page.Controls.Add(label);
                m_tabs.TabPages.Add(page);
                return;
            }
            foreach (ReportDataSource ds in m_localReport.DataSources)
            {
                TabPage page = new TabPage(ds.Name);
                DataGridView grid = new DataGridView();
                grid.Dock = DockStyle.Fill;
                grid.ReadOnly = true;
                grid.AllowUserToAddRows = false;
                grid.AllowUserToDeleteRows = false;
                grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
                grid.DataSource = ds.Value;
                page.Controls.Add(grid);
                m_tabs.TabPages.Add(page);
            }
        }
    
        private string CheckReport()
        {
            if (!File.Exists(m_localReport.ReportPath))
                return "本地报表处理期间出错。未找到报表定义文件: " + m_localReport.ReportPath;
            XmlDocument doc = new XmlDocument();
            try
            {
                doc.Load(m_localReport.ReportPath);
            }
            catch (XmlException e)
            {
                return "本地报表处理期间出错。报表定义无效: " + e.Message;
            }
            foreach (XmlNode node in doc.GetElementsByTagName("DataSet"))
            {
                string sName = node.Attributes["Name"] == null ? "" : node.Attributes["Name"].Value;
                bool bFound = false;
                foreach (ReportDataSource ds in m_localReport.DataSources)
                    bFound = bFound || ds.Name == sName;
                if (!bFound)
                    return "尚未为数据源“" + sName + "”提供数据源实例。";
            }
            return "";
        }
    }
}
