/*
 * Holds a Firebird command text and connection, both supplied once through the constructor.
 */
using FirebirdSql.Data.FirebirdClient;

namespace INVMENU
{
    class FbCommand
    {
        private string sComando;
        private FbConnection oConn;

        public FbCommand(string sComando, FbConnection oConn)
        {
            this.sComando = sComando;
            this.oConn = oConn;
        }
    }
}
