using System.Data.SqlClient;

namespace SAFTv320
{
	// Comandos SQL sobre a ligação aberta da aplicação
	public class ComandoSQL
	{
		private readonly SqlConnection m_Conn;
		private readonly int m_TimeOut;

		public ComandoSQL(SqlConnection oConn, int iTimeOut)
		{
			m_Conn = oConn;
			m_TimeOut = iTimeOut;
		}
	}
}
