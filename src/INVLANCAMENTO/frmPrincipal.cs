/*
 * Records one stock entry per click of Gravar. The constructor fills three drop-down lists from
 * LOCAIS, PRODUTOS and VENDEDORES; each list shows NOME and carries ID as its selected value.
 * Gravar needs a selection in every list and a whole-number quantity. It inserts one LANCAMENTOS
 * row with today's date and the three ids through a parameterized command on its own connection.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace INVLANCAMENTO
{
    /// <summary>
    /// Records a stock entry: a location, a product, a seller and a quantity, stored with the day's
    /// date.
    /// </summary>
    public class frmPrincipal : Form
    {
        private FlowLayoutPanel pnlCampos;
        private ComboBox cboLocal;
        private ComboBox cboProduto;
        private ComboBox cboVendedor;
        private TextBox txtQuantidade;
        private Button btnGravar;
        /// <summary>
        /// Read once per form from the INVMENU settings, the same setting the register and export
        /// windows use.
        /// </summary>
        private string sConexao = INVMENU.Properties.Settings.Default.Conexao;

        public frmPrincipal()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates the combo boxes that Preencher binds.
            Preencher(cboLocal, "LOCAIS");
            Preencher(cboProduto, "PRODUTOS");
            Preencher(cboVendedor, "VENDEDORES");
        }

        private void Preencher(ComboBox cbo, string tabela)
        {
            DataTable oTabela = new DataTable();
            // The adapter opens and closes the connection itself around Fill.
            new FbDataAdapter("SELECT ID, NOME FROM " + tabela + " ORDER BY NOME", sConexao).Fill(oTabela);
            cbo.DisplayMember = "NOME";
            cbo.ValueMember = "ID";
            // DataSource is set after the member names, so SelectedValue yields the ID of the
            // chosen row; an empty table leaves it null, which Gravar rejects.
            cbo.DataSource = oTabela;
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            int quantidade;
            // TryParse rejects "três", "3.5", blank text and values outside Int32; "-2" passes.
            if (cboLocal.SelectedValue == null || cboProduto.SelectedValue == null || cboVendedor.SelectedValue == null
                || !int.TryParse(txtQuantidade.Text, out quantidade))
            {
                MessageBox.Show("Escolha local, produto e vendedor, e informe a quantidade em números.", this.Text);
                return;
            }
            using (FbConnection oConn = new FbConnection(sConexao))
            using (FbCommand oCmd = new FbCommand("INSERT INTO LANCAMENTOS (DATA, LOCAL_ID, PRODUTO_ID, VENDEDOR_ID, QUANTIDADE) "
                + "VALUES (@DATA, @LOCAL, @PRODUTO, @VENDEDOR, @QUANTIDADE)", oConn))
            {
                // Today has no time part, so every entry of one day carries the same DATA.
                oCmd.Parameters.AddWithValue("@DATA", DateTime.Today);
                oCmd.Parameters.AddWithValue("@LOCAL", cboLocal.SelectedValue);
                oCmd.Parameters.AddWithValue("@PRODUTO", cboProduto.SelectedValue);
                oCmd.Parameters.AddWithValue("@VENDEDOR", cboVendedor.SelectedValue);
                oCmd.Parameters.AddWithValue("@QUANTIDADE", quantidade);
                oConn.Open();
                oCmd.ExecuteNonQuery();
            }
            // Runs only after the insert returns, and the selections stay, so the next quantity
            // goes to the same location, product and seller.
            txtQuantidade.Clear();
        }

        #region Codigo Designer

        private void InitializeComponent()
        {
            this.pnlCampos = new FlowLayoutPanel();
            this.cboLocal = new ComboBox();
            this.cboProduto = new ComboBox();
            this.cboVendedor = new ComboBox();
            this.txtQuantidade = new TextBox();
            this.btnGravar = new Button();
            this.pnlCampos.Dock = DockStyle.Fill;
            this.pnlCampos.FlowDirection = FlowDirection.TopDown;
            this.pnlCampos.Controls.AddRange(new Control[] {
            new Label { Text = "Local" }, this.cboLocal,
            new Label { Text = "Produto" }, this.cboProduto,
            new Label { Text = "Vendedor" }, this.cboVendedor,
            new Label { Text = "Quantidade" }, this.txtQuantidade,
            this.btnGravar});
            this.cboLocal.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboProduto.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboVendedor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.btnGravar.Text = "Gravar";
            this.btnGravar.Click += new EventHandler(this.btnGravar_Click);
            this.Controls.Add(this.pnlCampos);
            this.Text = "Estoque";
        }
        #endregion
    }
}
