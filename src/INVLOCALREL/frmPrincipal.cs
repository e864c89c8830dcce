using System.Data;
using ClosedXML.Excel;

namespace INVLOCALREL
{
    /// <summary>
    /// Writes the stock of each product in each location, the sum of its entries, to an .xlsx file.
    /// </summary>
    public class frmPrincipal : INVMENU.frmExportar
    {
        public frmPrincipal() : base("Exportar Estoque por Local .xlsx",
            "SELECT LO.NOME AS \"Local\", P.NOME AS \"Produto\", SUM(L.QUANTIDADE) AS \"Quantidade\" FROM LANCAMENTOS L "
            + "JOIN LOCAIS LO ON LO.ID = L.LOCAL_ID JOIN PRODUTOS P ON P.ID = L.PRODUTO_ID GROUP BY LO.ID, LO.NOME, P.ID, P.NOME ORDER BY 1, 2",
            GravarXlsx) { }

        private static void GravarXlsx(DataTable oTabela, string arquivo)
        {
            using (XLWorkbook oPlanilha = new XLWorkbook())
            {
                oPlanilha.Worksheets.Add(oTabela, "Estoque");
                oPlanilha.SaveAs(arquivo);
            }
        }
    }
}
