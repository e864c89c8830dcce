using FirebirdSql.Data.FirebirdClient;

namespace INVMENU
{
    class FbCommand
    {
        private string v;
        private FbConnection oConn;

        /// <summary>
        /// Only stores the command text and connection it is given.
        /// </summary>
        public FbCommand(string v, FbConnection oConn)
        {
            this.v = v;
            this.oConn = oConn;
        }
    }
}
