/*
 * Binds one table to a grid through an FbDataAdapter. An FbCommandBuilder derives the insert,
 * update and delete commands from its SELECT. Carregar fills a fresh DataTable and makes it the
 * grid's source. Novo and Excluir change only that table; Gravar sends the pending changes through
 * the adapter and then reloads.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace INVMENU
{
    /// <summary>
    /// Register window shared by the Cadastros windows and Altera Lançamento: lists one table; Novo
    /// and Excluir add and delete rows (Mono's grid fails at adding them itself), and Gravar saves
    /// the rows added, changed and deleted.
    /// </summary>
    public class frmCadastro : Form
    {
        private DataGridView dgvDados;
        private Button btnNovo;
        private Button btnExcluir;
        private Button btnGravar;
        private FbDataAdapter oAdapter;

        public frmCadastro(string titulo, string tabela)
        {
            InitializeComponent();
            this.Text = titulo;
            oAdapter = new FbDataAdapter("SELECT * FROM " + tabela + " ORDER BY ID", Properties.Settings.Default.Conexao);
            // The builder attaches itself to the adapter, so no reference to it is kept.
            new FbCommandBuilder(oAdapter);
            Carregar();
        }

        private void Carregar()
        {
            DataTable oTabela = new DataTable();
            oAdapter.Fill(oTabela);
            dgvDados.DataSource = oTabela;
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            ((DataTable)dgvDados.DataSource).Rows.Add();
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (dgvDados.CurrentRow != null)
                ((DataRowView)dgvDados.CurrentRow.DataBoundItem).Delete();
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            try
            {
                dgvDados.EndEdit();
                // Ends the pending row edit so that Update sees the last typed value.
                this.BindingContext[dgvDados.DataSource].EndCurrentEdit();
                oAdapter.Update((DataTable)dgvDados.DataSource);
                // The reload shows rows as stored, with their ids. On FbException the table keeps
                // its pending changes, so they can be corrected and saved again.
                Carregar();
            }
            catch (FbException ex)
            {
                MessageBox.Show(ex.Message, this.Text);
            }
        }

        #region Codigo Designer

        private void InitializeComponent()
        {
            this.dgvDados = new DataGridView();
            this.btnNovo = new Button();
            this.btnExcluir = new Button();
            this.btnGravar = new Button();
            this.dgvDados.Dock = DockStyle.Fill;
            this.dgvDados.AllowUserToAddRows = false;
            this.btnNovo.Dock = DockStyle.Bottom;
            this.btnNovo.Text = "Novo";
            this.btnNovo.Click += new EventHandler(this.btnNovo_Click);
            this.btnExcluir.Dock = DockStyle.Bottom;
            this.btnExcluir.Text = "Excluir";
            this.btnExcluir.Click += new EventHandler(this.btnExcluir_Click);
            this.btnGravar.Dock = DockStyle.Bottom;
            this.btnGravar.Text = "Gravar";
            this.btnGravar.Click += new EventHandler(this.btnGravar_Click);
            this.Controls.AddRange(new Control[] { this.dgvDados, this.btnNovo, this.btnExcluir, this.btnGravar });
        }
        #endregion
    }
}
