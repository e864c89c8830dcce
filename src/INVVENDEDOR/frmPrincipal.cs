namespace INVVENDEDOR
{
    /// <summary>
    /// Register of the sellers.
    /// </summary>
    public class frmPrincipal : INVMENU.frmCadastro
    {
        public frmPrincipal() : base("Vendedor", "VENDEDORES") { }
    }
}
