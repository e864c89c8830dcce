namespace INVLANCAMENTOALT
{
    /// <summary>
    /// Register of the recorded stock entries.
    /// </summary>
    public class frmPrincipal : INVMENU.frmCadastro
    {
        public frmPrincipal() : base("Altera Lançamento", "LANCAMENTOS") { }
    }
}
