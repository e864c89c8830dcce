/*
 * Builds the application's main window as an MDI container with a menu bar and a status strip.
 * Each menu item's Click handler creates a new form from another namespace and shows it, usually
 * as an MDI child. The Sair item closes the window. InitializeComponent creates and wires every
 * control. The constructor then stamps the version text and today's date into the status label.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using INVLOCAL;
using INVPRODUTO;
using INVVENDEDOR;
using INVLANCAMENTO;
using INVLANCREL;
using INVLOCALREL;
using INVLANCAMENTOALT;

namespace INVMENU
{
    public class frmPrincipal : Form
    {
        private MenuStrip menuStrip1;
        private ToolStripMenuItem lançamentoToolStripMenuItem;
        private ToolStripMenuItem estoqueToolStripMenuItem;
        private ToolStripMenuItem cadastrosToolStripMenuItem;
        private ToolStripMenuItem localToolStripMenuItem;
        private ToolStripMenuItem produtoToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem vendedorToolStripMenuItem;
        private ToolStripMenuItem sairToolStripMenuItem;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripMenuItem arquivosToolStripMenuItem;
        private ToolStripMenuItem exportarLançamentosCSVToolStripMenuItem;
        private ToolStripMenuItem exportarEstoquePorLocalxlsxToolStripMenuItem;
        private System.ComponentModel.IContainer components = null;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem alteralançamentoToolStripMenuItem;

        public frmPrincipal()
        {
            // InitializeComponent must run first because it creates toolStripStatusLabel1. Setting
            // its Text earlier would throw a NullReferenceException.
            InitializeComponent();

            // ToShortDateString follows the current culture. For example, pt-BR shows the date as
            // dd/MM/yyyy.
            toolStripStatusLabel1.Text = "Controle - V.1.0.0 - " + DateTime.Now.ToShortDateString();
        }

        private void localToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Every click builds a fresh instance, so repeated clicks open several independent
            // windows. Assigning MdiParent relies on IsMdiContainer being set in
            // InitializeComponent; otherwise it throws ArgumentException.
            INVLOCAL.frmPrincipal frm = new INVLOCAL.frmPrincipal();
            frm.MdiParent = this;
            frm.Show();
        }

        private void produtoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            INVPRODUTO.frmPrincipal frm = new INVPRODUTO.frmPrincipal();
            frm.MdiParent = this;
            frm.Show();
        }

        private void vendedorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            INVVENDEDOR.frmPrincipal frm = new INVVENDEDOR.frmPrincipal();
            frm.MdiParent = this;
            frm.Show();
        }

        private void estoqueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            INVLANCAMENTO.frmPrincipal frm = new INVLANCAMENTO.frmPrincipal();
            frm.MdiParent = this;
            frm.Show();
        }

        private void sairToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closing this MDI parent also closes the child forms opened inside it.
            this.Close();
        }

        private void relatóriosToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void exportarLançamentosCSVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            INVLANCREL.frmPrincipal frm = new INVLANCREL.frmPrincipal();
            frm.MdiParent = this;
            frm.Show();
        }

        private void exportarEstoquePorLocalxlsxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            INVLOCALREL.frmPrincipal frm = new INVLOCALREL.frmPrincipal();
            frm.MdiParent = this;
            frm.Show();
        }

        private void alteralançamentoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // No MdiParent is assigned here, so this form opens as a separate top-level window,
            // not inside the container.
            INVLANCAMENTOALT.frmPrincipal frm = new INVLANCAMENTOALT.frmPrincipal();
            frm.Show();
        }

        #region Codigo Designer

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so this check prevents a null
            // dereference.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while the menu tree is assembled and resumed at the end. The tree
        /// holds Lançamentos, Cadastros, Arquivos and Sair, with Click handlers wired to the
        /// methods above.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new MenuStrip();
            this.lançamentoToolStripMenuItem = new ToolStripMenuItem();
            this.estoqueToolStripMenuItem = new ToolStripMenuItem();
            this.cadastrosToolStripMenuItem = new ToolStripMenuItem();
            this.localToolStripMenuItem = new ToolStripMenuItem();
            this.produtoToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem1 = new ToolStripSeparator();
            this.vendedorToolStripMenuItem = new ToolStripMenuItem();
            this.arquivosToolStripMenuItem = new ToolStripMenuItem();
            this.exportarLançamentosCSVToolStripMenuItem = new ToolStripMenuItem();
            this.exportarEstoquePorLocalxlsxToolStripMenuItem = new ToolStripMenuItem();
            this.sairToolStripMenuItem = new ToolStripMenuItem();
            this.statusStrip1 = new StatusStrip();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.toolStripMenuItem2 = new ToolStripSeparator();
            this.alteralançamentoToolStripMenuItem = new ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.lançamentoToolStripMenuItem,
            this.cadastrosToolStripMenuItem,
            this.arquivosToolStripMenuItem,
            this.sairToolStripMenuItem});
            this.menuStrip1.Location = new Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size(984, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // lançamentoToolStripMenuItem
            // 
            this.lançamentoToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.estoqueToolStripMenuItem,
            this.toolStripMenuItem2,
            this.alteralançamentoToolStripMenuItem});
            this.lançamentoToolStripMenuItem.Name = "lançamentoToolStripMenuItem";
            this.lançamentoToolStripMenuItem.Size = new Size(90, 20);
            this.lançamentoToolStripMenuItem.Text = "Lançamentos";
            // 
            // estoqueToolStripMenuItem
            // 
            this.estoqueToolStripMenuItem.Name = "estoqueToolStripMenuItem";
            this.estoqueToolStripMenuItem.Size = new Size(180, 22);
            this.estoqueToolStripMenuItem.Text = "Estoque";
            this.estoqueToolStripMenuItem.Click += new EventHandler(this.estoqueToolStripMenuItem_Click);
            // 
            // cadastrosToolStripMenuItem
            // 
            this.cadastrosToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.localToolStripMenuItem,
            this.produtoToolStripMenuItem,
            this.toolStripMenuItem1,
            this.vendedorToolStripMenuItem});
            this.cadastrosToolStripMenuItem.Name = "cadastrosToolStripMenuItem";
            this.cadastrosToolStripMenuItem.Size = new Size(71, 20);
            this.cadastrosToolStripMenuItem.Text = "Cadastros";
            // 
            // localToolStripMenuItem
            // 
            this.localToolStripMenuItem.Name = "localToolStripMenuItem";
            this.localToolStripMenuItem.Size = new Size(124, 22);
            this.localToolStripMenuItem.Text = "Local";
            this.localToolStripMenuItem.Click += new EventHandler(this.localToolStripMenuItem_Click);
            // 
            // produtoToolStripMenuItem
            // 
            this.produtoToolStripMenuItem.Name = "produtoToolStripMenuItem";
            this.produtoToolStripMenuItem.Size = new Size(124, 22);
            this.produtoToolStripMenuItem.Text = "Produto";
            this.produtoToolStripMenuItem.Click += new EventHandler(this.produtoToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new Size(121, 6);
            // 
            // vendedorToolStripMenuItem
            // 
            this.vendedorToolStripMenuItem.Name = "vendedorToolStripMenuItem";
            this.vendedorToolStripMenuItem.Size = new Size(124, 22);
            this.vendedorToolStripMenuItem.Text = "Vendedor";
            this.vendedorToolStripMenuItem.Click += new EventHandler(this.vendedorToolStripMenuItem_Click);
            // 
            // arquivosToolStripMenuItem
            // 
            this.arquivosToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.exportarLançamentosCSVToolStripMenuItem,
            this.exportarEstoquePorLocalxlsxToolStripMenuItem});
            this.arquivosToolStripMenuItem.Name = "arquivosToolStripMenuItem";
            this.arquivosToolStripMenuItem.Size = new Size(66, 20);
            this.arquivosToolStripMenuItem.Text = "Arquivos";
            // 
            // exportarLançamentosCSVToolStripMenuItem
            // 
            this.exportarLançamentosCSVToolStripMenuItem.Name = "exportarLançamentosCSVToolStripMenuItem";
            this.exportarLançamentosCSVToolStripMenuItem.Size = new Size(241, 22);
            this.exportarLançamentosCSVToolStripMenuItem.Text = "Exportar Lançamentos .csv";
            this.exportarLançamentosCSVToolStripMenuItem.Click += new EventHandler(this.exportarLançamentosCSVToolStripMenuItem_Click);
            // 
            // exportarEstoquePorLocalxlsxToolStripMenuItem
            // 
            this.exportarEstoquePorLocalxlsxToolStripMenuItem.Name = "exportarEstoquePorLocalxlsxToolStripMenuItem";
            this.exportarEstoquePorLocalxlsxToolStripMenuItem.Size = new Size(241, 22);
            this.exportarEstoquePorLocalxlsxToolStripMenuItem.Text = "Exportar Estoque por Local .xlsx";
            this.exportarEstoquePorLocalxlsxToolStripMenuItem.Click += new EventHandler(this.exportarEstoquePorLocalxlsxToolStripMenuItem_Click);
            // 
            // sairToolStripMenuItem
            // 
            this.sairToolStripMenuItem.Name = "sairToolStripMenuItem";
            this.sairToolStripMenuItem.Size = new Size(38, 20);
            this.sairToolStripMenuItem.Text = "Sair";
            this.sairToolStripMenuItem.Click += new EventHandler(this.sairToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new Point(0, 539);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(984, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new Size(118, 17);
            this.toolStripStatusLabel1.Text = "toolStripStatusLabel1";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new Size(177, 6);
            // 
            // alteralançamentoToolStripMenuItem
            // 
            this.alteralançamentoToolStripMenuItem.Name = "alteralançamentoToolStripMenuItem";
            this.alteralançamentoToolStripMenuItem.Size = new Size(180, 22);
            this.alteralançamentoToolStripMenuItem.Text = "Altera Lançamento";
            this.alteralançamentoToolStripMenuItem.Click += new EventHandler(this.alteralançamentoToolStripMenuItem_Click);
            // 
            // frmPrincipal
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(984, 561);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmPrincipal";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Controle";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
