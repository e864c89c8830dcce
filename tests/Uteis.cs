using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace INVTESTES
{
    /// <summary>
    /// Drives the program's windows as a user would, and reads and writes the test's own rows.
    /// </summary>
    static class Uteis
    {
        public static string Novo() => "T" + Guid.NewGuid().ToString("N").Substring(0, 12);

        public static INVMENU.frmPrincipal Abrir()
        {
            INVMENU.frmPrincipal frm = new INVMENU.frmPrincipal();
            frm.Show();
            return frm;
        }

        /// <summary>Clicks the item of the main window's menu and returns the window it opened.</summary>
        public static Form Clicar(INVMENU.frmPrincipal frm, string item)
        {
            List<Form> antes = Application.OpenForms.Cast<Form>().ToList();
            frm.MainMenuStrip.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()).First(i => i.Text == item).PerformClick();
            return Application.OpenForms.Cast<Form>().Except(antes).Single();
        }

        public static IEnumerable<Control> Todos(Control pai) => pai.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Todos(c)));

        public static T Controle<T>(Control pai) where T : Control => Todos(pai).OfType<T>().First();

        public static void Botao(Form frm, string texto) => Todos(frm).OfType<Button>().First(b => b.Text == texto).PerformClick();

        /// <summary>Adds a row through Novo and types nome into it.</summary>
        public static void Incluir(Form frm, string nome)
        {
            Botao(frm, "Novo");
            DataGridView dgv = Controle<DataGridView>(frm);
            dgv.Rows[dgv.RowCount - 1].Cells["NOME"].Value = nome;
        }

        /// <summary>Runs acao, closing each message box that it shows; returns how many it showed.</summary>
        public static int Mensagens(Action acao)
        {
            HashSet<Form> caixas = new HashSet<Form>();
            using (Timer oTimer = new Timer { Interval = 100 })
            {
                oTimer.Tick += (s, e) => {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                        if (caixas.Add(f))
                            f.Close();
                };
                oTimer.Start();
                acao();
            }
            return caixas.Count;
        }

        public static object Consulta(string sql, params object[] valores)
        {
            using (FbConnection oConn = new FbConnection(INVMENU.Properties.Settings.Default.Conexao))
            using (FbCommand oCmd = new FbCommand(sql, oConn))
            {
                for (int i = 0; i < valores.Length; i++)
                    oCmd.Parameters.AddWithValue("@p" + i, valores[i]);
                oConn.Open();
                return oCmd.ExecuteScalar();
            }
        }

        /// <summary>Stores a location, a product and a seller named nome; returns their ids.</summary>
        public static object[] Cadastros(string nome) =>
            new[] { "LOCAIS", "PRODUTOS", "VENDEDORES" }.Select(t => Consulta("INSERT INTO " + t + " (NOME) VALUES (@p0) RETURNING ID", nome)).ToArray();

        public static object Lancar(object[] ids, int quantidade) =>
            Consulta("INSERT INTO LANCAMENTOS (DATA, LOCAL_ID, PRODUTO_ID, VENDEDOR_ID, QUANTIDADE) VALUES (CURRENT_DATE, @p0, @p1, @p2, @p3) RETURNING ID",
                ids[0], ids[1], ids[2], quantidade);
    }
}
