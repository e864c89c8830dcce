/*
 * Exports every stock entry through the shared export window. The query joins each entry to its
 * location, product and seller names and aliases the columns to the header text. GravarCsv then
 * writes the header and one semicolon-separated line per row.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

namespace INVLANCREL
{
    /// <summary>
    /// Writes every stock entry, with names rather than ids, to a .csv file.
    /// </summary>
    public class frmPrincipal : INVMENU.frmExportar
    {
        /// <summary>
        /// DATA is cast to text in the query, so the file holds the database's date text.
        /// </summary>
        public frmPrincipal() : base("Exportar Lançamentos .csv",
            "SELECT L.ID AS \"Numero\", CAST(L.DATA AS VARCHAR(10)) AS \"Data\", LO.NOME AS \"Local\", P.NOME AS \"Produto\", "
            + "V.NOME AS \"Vendedor\", L.QUANTIDADE AS \"Quantidade\" FROM LANCAMENTOS L JOIN LOCAIS LO ON LO.ID = L.LOCAL_ID "
            + "JOIN PRODUTOS P ON P.ID = L.PRODUTO_ID JOIN VENDEDORES V ON V.ID = L.VENDEDOR_ID ORDER BY L.ID",
            GravarCsv) { }

        private static void GravarCsv(DataTable oTabela, string arquivo)
        {
            List<string> linhas = new List<string> { string.Join(";", oTabela.Columns.Cast<DataColumn>().Select(c => c.ColumnName)) };
            foreach (DataRow oLinha in oTabela.Rows)
                linhas.Add(string.Join(";", oLinha.ItemArray));
            // WriteAllLines replaces any existing file of that name.
            File.WriteAllLines(arquivo, linhas);
        }
    }
}
