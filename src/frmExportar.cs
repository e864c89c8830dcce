/*
 * Keeps the query and the writer delegate given by each export window. Exportar rejects a blank or
 * whitespace file name with a message, then runs the query into a fresh DataTable. It resolves the
 * file name to a full path, passes the table and the path to the writer and reports that path.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace INVMENU
{
    /// <summary>
    /// Export window shared by the Arquivos windows: Exportar runs the window's query and hands its
    /// rows to the window's writer, with the file name the user gives.
    /// </summary>
    public class frmExportar : Form
    {
        private TextBox txtArquivo;
        private Button btnExportar;
        private string sConsulta;
        private Action<DataTable, string> oGravar;

        public frmExportar(string titulo, string consulta, Action<DataTable, string> gravar)
        {
            InitializeComponent();
            this.Text = titulo;
            sConsulta = consulta;
            oGravar = gravar;
        }

        private void btnExportar_Click(object sender, EventArgs e)
        {
            // Trim makes " " count as blank, so nothing is queried or written.
            if (txtArquivo.Text.Trim() == "")
            {
                MessageBox.Show("Informe o nome do arquivo.", this.Text);
                return;
            }
            DataTable oTabela = new DataTable();
            new FbDataAdapter(sConsulta, Properties.Settings.Default.Conexao).Fill(oTabela);
            // A relative name resolves against the current directory; the message shows this same
            // path.
            string arquivo = Path.GetFullPath(txtArquivo.Text);
            oGravar(oTabela, arquivo);
            MessageBox.Show("Arquivo gravado em " + arquivo, this.Text);
        }

        #region Codigo Designer

        private void InitializeComponent()
        {
            this.txtArquivo = new TextBox();
            this.btnExportar = new Button();
            this.txtArquivo.Dock = DockStyle.Top;
            this.btnExportar.Dock = DockStyle.Top;
            this.btnExportar.Text = "Exportar";
            this.btnExportar.Click += new EventHandler(this.btnExportar_Click);
            this.Controls.AddRange(new Control[] { this.btnExportar, this.txtArquivo, new Label { Text = "Arquivo", Dock = DockStyle.Top } });
        }
        #endregion
    }
}
