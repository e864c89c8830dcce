namespace INVPRODUTO
{
    /// <summary>
    /// Register of the products.
    /// </summary>
    public class frmPrincipal : INVMENU.frmCadastro
    {
        public frmPrincipal() : base("Produto", "PRODUTOS") { }
    }
}
