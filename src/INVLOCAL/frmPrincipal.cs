namespace INVLOCAL
{
    /// <summary>
    /// Register of the locations.
    /// </summary>
    public class frmPrincipal : INVMENU.frmCadastro
    {
        public frmPrincipal() : base("Local", "LOCAIS") { }
    }
}
