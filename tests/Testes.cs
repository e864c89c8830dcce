/*
 * Drives the program through its menus with the Uteis helpers, against the database named in the
 * settings. Tests run one at a time, since the helpers track open forms globally. Each test
 * creates its own rows under unique names from Novo and checks only those rows.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using Xunit;
using static INVTESTES.Uteis;

namespace INVTESTES
{
    public class TestesMenu
    {
        [Fact]
        public void AbreCadaJanelaESairFechaTudo()
        {
            INVMENU.frmPrincipal frm = Abrir();
            // Expects today's short date in the current culture.
            Assert.Equal("Controle - V.1.0.0 - " + DateTime.Now.ToShortDateString(), Controle<StatusStrip>(frm).Items[0].Text);
            var janelas = new[] {
                ("Local", typeof(INVLOCAL.frmPrincipal)),
                ("Produto", typeof(INVPRODUTO.frmPrincipal)),
                ("Vendedor", typeof(INVVENDEDOR.frmPrincipal)),
                ("Estoque", typeof(INVLANCAMENTO.frmPrincipal)),
                ("Altera Lançamento", typeof(INVLANCAMENTOALT.frmPrincipal)),
                ("Exportar Lançamentos .csv", typeof(INVLANCREL.frmPrincipal)),
                ("Exportar Estoque por Local .xlsx", typeof(INVLOCALREL.frmPrincipal)) };
            // Every window must have the expected type, and only Altera Lançamento opens without
            // the main window as its MDI parent, so only that one is closed here.
            foreach (var (item, tipo) in janelas)
            {
                Form f = Clicar(frm, item);
                Assert.IsType(tipo, f);
                Assert.Same(item == "Altera Lançamento" ? null : frm, f.MdiParent);
                if (f.MdiParent == null)
                    f.Close();
            }
            Form[] filhos = frm.MdiChildren;
            // Six is the seven windows minus Altera Lançamento.
            Assert.Equal(6, filhos.Length);
            frm.MainMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text == "Sair").PerformClick();
            Assert.True(frm.IsDisposed);
            // Sair must dispose the main window and every child window too.
            Assert.All(filhos, f => Assert.True(f.IsDisposed));
        }
    }

    public class TestesCadastros
    {
        [Theory]
        [InlineData("Local")]
        [InlineData("Produto")]
        [InlineData("Vendedor")]
        public void GravaLinhasQueVoltamComId(string item)
        {
            // Disposing the main window at the end also disposes the windows it opened, so the
            // next test starts clean.
            using (INVMENU.frmPrincipal frm = Abrir())
            {
                Form f = Clicar(frm, item);
                string[] nomes = { Novo(), Novo() };
                foreach (string nome in nomes)
                    Incluir(f, nome);
                Botao(f, "Gravar");
                // Clicking again opens a new register window, which loads the table from the
                // database instead of showing the edited one.
                DataTable oTabela = (DataTable)Controle<DataGridView>(Clicar(frm, item)).DataSource;
                // A non-null ID shows the row came back from the database; Single shows it was
                // stored once.
                Assert.All(nomes, nome => Assert.Single(oTabela.Select("ID IS NOT NULL AND NOME = '" + nome + "'")));
            }
        }

        [Fact]
        public void RecusaNomeVazioComMensagem()
        {
            using (INVMENU.frmPrincipal frm = Abrir())
            {
                Form f = Clicar(frm, "Produto");
                object antes = Consulta("SELECT COUNT(*) FROM PRODUTOS");
                Incluir(f, "");
                // The empty name must produce exactly one message, while the row count stays the
                // same and the window stays open.
                Assert.Equal(1, Mensagens(() => Botao(f, "Gravar")));
                Assert.Equal(antes, Consulta("SELECT COUNT(*) FROM PRODUTOS"));
                Assert.False(f.IsDisposed);
            }
        }
    }

    public class TestesLancamentos
    {
        /// <summary>Opens Estoque with the test's own location, product and seller chosen.</summary>
        static Form Estoque(INVMENU.frmPrincipal frm, object[] ids)
        {
            Form f = Clicar(frm, "Estoque");
            // The combo boxes come in control order: location, product, seller. This matches the
            // order of the ids from Cadastros.
            ComboBox[] listas = Todos(f).OfType<ComboBox>().ToArray();
            for (int i = 0; i < 3; i++)
                listas[i].SelectedValue = ids[i];
            return f;
        }

        [Fact]
        public void GravaDoisLancamentos()
        {
            object[] ids = Cadastros(Novo());
            using (INVMENU.frmPrincipal frm = Abrir())
            {
                Form f = Estoque(frm, ids);
                TextBox txtQuantidade = Controle<TextBox>(f);
                // A cleared quantity box after each click shows that the insert returned.
                foreach (string quantidade in new[] { "3", "4" })
                {
                    txtQuantidade.Text = quantidade;
                    Botao(f, "Gravar");
                    Assert.Equal("", txtQuantidade.Text);
                }
            }
            // Quantities 3 and 4 give a count of 2 and a sum of 7, concatenated as "2 7", counting
            // only today's entries for this test's ids.
            Assert.Equal("2 7", Consulta("SELECT COUNT(*) || ' ' || SUM(QUANTIDADE) FROM LANCAMENTOS "
                + "WHERE LOCAL_ID = @p0 AND PRODUTO_ID = @p1 AND VENDEDOR_ID = @p2 AND DATA = CURRENT_DATE", ids));
        }

        [Fact]
        public void RecusaQuantidadeQueNaoENumero()
        {
            object[] ids = Cadastros(Novo());
            using (INVMENU.frmPrincipal frm = Abrir())
            {
                Form f = Estoque(frm, ids);
                Controle<TextBox>(f).Text = "três";
                Assert.Equal(1, Mensagens(() => Botao(f, "Gravar")));
            }
            // COUNT comes back boxed as a long, hence 0L.
            Assert.Equal(0L, Consulta("SELECT COUNT(*) FROM LANCAMENTOS WHERE LOCAL_ID = @p0", ids[0]));
        }

        [Fact]
        public void AlteraQuantidade()
        {
            object id = Lancar(Cadastros(Novo()), 5);
            using (INVMENU.frmPrincipal frm = Abrir())
            using (Form f = Clicar(frm, "Altera Lançamento"))
            {
                // Edits the grid cell of the row whose ID matches; Equals compares the boxed
                // values.
                Controle<DataGridView>(f).Rows.Cast<DataGridViewRow>().Single(r => r.Cells["ID"].Value.Equals(id)).Cells["QUANTIDADE"].Value = 9;
                Botao(f, "Gravar");
            }
            Assert.Equal(9, Consulta("SELECT QUANTIDADE FROM LANCAMENTOS WHERE ID = @p0", id));
        }
    }

    public class TestesArquivos
    {
        /// <summary>Exports through Arquivos > item to arquivo; returns how many messages it showed.</summary>
        static int Exportar(string item, string arquivo)
        {
            using (INVMENU.frmPrincipal frm = Abrir())
            {
                Form f = Clicar(frm, item);
                Controle<TextBox>(f).Text = arquivo;
                return Mensagens(() => Botao(f, "Exportar"));
            }
        }

        [Fact]
        public void CsvTemOsLancamentosComNomes()
        {
            string nome = Novo(), arquivo = Path.Combine(Path.GetTempPath(), nome + ".csv");
            object[] ids = Cadastros(nome);
            // Two entries, 5 and 6, on the same three ids.
            object a = Lancar(ids, 5), b = Lancar(ids, 6);
            Exportar("Exportar Lançamentos .csv", arquivo);
            string[] linhas = File.ReadAllLines(arquivo);
            // The date and the same name three times (location, product, seller) sit between the
            // entry number and the quantity, as in "<id>;<date>;T…;T…;T…;5".
            string meio = DateTime.Today.ToString(";yyyy-MM-dd;") + nome + ";" + nome + ";" + nome + ";";
            Assert.Equal("Numero;Data;Local;Produto;Vendedor;Quantidade", linhas[0]);
            Assert.Contains(a + meio + "5", linhas);
            Assert.Contains(b + meio + "6", linhas);
        }

        [Fact]
        public void XlsxSomaCadaProdutoPorLocal()
        {
            string nome = Novo(), arquivo = Path.Combine(Path.GetTempPath(), nome + ".xlsx");
            object[] ids = Cadastros(nome);
            Lancar(ids, 2);
            Lancar(ids, 3);
            // A second location named nome+"B" takes the place of the first. Entries 2 and 3 stay
            // on the first location (sum 5), and the next entry of 4 goes to the new one.
            ids[0] = Consulta("INSERT INTO LOCAIS (NOME) VALUES (@p0) RETURNING ID", nome + "B");
            Lancar(ids, 4);
            Exportar("Exportar Estoque por Local .xlsx", arquivo);
            using (XLWorkbook oPlanilha = new XLWorkbook(arquivo))
            {
                // Keeps only rows whose product is this test's name; the header row has "Produto"
                // there and drops out. The ORDER BY puts nome before nome+"B".
                var somas = oPlanilha.Worksheet(1).RowsUsed().Where(r => r.Cell(2).GetString() == nome)
                    .Select(r => r.Cell(1).GetString() + "=" + r.Cell(3).GetString());
                Assert.Equal(new[] { nome + "=5", nome + "B=4" }, somas);
            }
        }

        [Theory]
        [InlineData("Exportar Lançamentos .csv")]
        [InlineData("Exportar Estoque por Local .xlsx")]
        public void RecusaNomeDeArquivoVazio(string item)
        {
            // A blank name must show one message and leave the current directory's file list
            // unchanged.
            string[] antes = Directory.GetFiles(".");
            Assert.Equal(1, Exportar(item, " "));
            Assert.Equal(antes, Directory.GetFiles("."));
        }
    }
}
