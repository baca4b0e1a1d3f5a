/*
 * Exports customer receipts for a chosen date range to a SAF-T XML file. The constructor opens one
 * SqlConnection from the SAFTv320 connection string and keeps it open for the form's whole life.
 * Choosing a target file enables the export button. The export handler copies the two date pickers
 * into dDataInf and dDataSup, which PreencherRecibosGerais uses to read receipt rows one document
 * type at a time and group them into payments with lines and running totals. An AuditFile holding
 * those payments is serialized to the file only when that method returns true.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.VisualBasic;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using System.Data.SqlClient;
using System.Configuration;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace SAFTv320
{
	public partial class frmSAFT
	{
		#region Janela
		/// <summary>
		/// The raw connection string is kept because PreencherRecibosGerais parses it again to read
		/// the Connect Timeout, which it then uses as the command timeout.
		/// </summary>
		private string m_Connect;
		private SqlConnection m_Conn;
		/// <summary>
		/// Inclusive date bounds of the export, set on each run from the date pickers and compared
		/// by date only in the receipt query.
		/// </summary>
		private DateTime dDataInf;
		private DateTime dDataSup;

		public frmSAFT()
		{
			InitializeComponent();
			frNormal.Visible = true;
			// Ligação à base de dados indicada nas definições (App.config)
			m_Connect = ConfigurationManager.ConnectionStrings["SAFTv320"].ConnectionString;
			m_Conn = new SqlConnection(m_Connect);
			// The connection stays open after the constructor and is shared by every query, so a
			// failure here is thrown out of the constructor.
			m_Conn.Open();
		}

		// Fechar
		private void Button1_Click(object sender, EventArgs e)
		{
			Close();
		}

		// Escolher o ficheiro SAF-T a criar
		private void Button3_Click(object sender, EventArgs e)
		{
			if (oSaveFile.ShowDialog() == DialogResult.OK) {
				NomeFile.Text = oSaveFile.FileName;
				// The export button becomes usable only after a path is chosen, so NomeFile.Text
				// holds a file name when the export runs.
				btn_Saft.Enabled = true;
			}
		}

		// Criar o ficheiro SAF-T com os recibos do período
		private void Button4_Click(object sender, EventArgs e)
		{
			Customer[] Clientes = new Customer[0];
			SourceDocumentsPayments Recibos = null;
			dDataInf = DoDia.Value.Date;
			dDataSup = AoDia.Value.Date;
			AddInfo("Recibos de " + dDataInf.ToString("yyyy-MM-dd") + " a " + dDataSup.ToString("yyyy-MM-dd"));
			// The file is written only on success. On failure the method has already shown a
			// message box and no file is created.
			if (PreencherRecibosGerais(ref Clientes, ref Recibos)) {
				var oSAFT = new AuditFile();
				oSAFT.SourceDocuments = new SourceDocuments();
				oSAFT.SourceDocuments.Payments = Recibos;
				// The false argument overwrites any existing file, and the text is written in the
				// Windows-1252 code page.
				using (var oFicheiro = new StreamWriter(NomeFile.Text, false, Encoding.GetEncoding(1252))) {
					new XmlSerializer(typeof(AuditFile)).Serialize(oFicheiro, oSAFT);
				}
				// Recibos cannot be null here, because a true result means the method has already
				// created Docs.
				AddInfo("Ficheiro criado: " + NomeFile.Text + " (" + Recibos.NumberOfEntries + " recibos)");
			}
		}

		/// <summary>
		/// Appends one line to the progress log that the user sees.
		/// </summary>
		private void AddInfo(string sTexto)
		{
			Info.AppendText(sTexto + Environment.NewLine);
		}
		#endregion

		#region Documento (RG)
		/// <summary>
		/// Builds SAF-T payments from CCorrente rows of document types whose SAFTTipoDoc is 9,
		/// limited to the chosen dates. It adds them, with their entry count and totals, to Docs,
		/// creating Docs when it is null. It returns false after a database error or when it finds
		/// an open receipt.
		/// </summary>
		private bool PreencherRecibosGerais(ref Customer[] Item, ref SourceDocumentsPayments Docs)
		{
			bool bOK = true;
			SqlCommand sqlCMD;
			SqlConnectionStringBuilder ConnBuilder;
			int iTimOut;
			long lDocID;
			string sSql;
			int iNL;
			SourceDocumentsPaymentsPaymentLine saftRGLI;
			ComandoSQL oComandos;
			List<int> lTipoDocID;
			const string sqlDocType = "SELECT DISTINCT R.IdTipoDocCC as IdTipoDoc,  T.TipoCCDoc, T.SAFTTipoDoc AS SAFT, T.DestTipoDoc As TipoEnt " + " FROM CCorrente AS R (NOLOCK)  INNER JOIN TipoDocumento AS T (NOLOCK) ON R.IdTipoDocCC = T.IdTipoDoc " + " WHERE SAFTTipoDoc = 9 ";
			int iT2;
			int iDocID = 0;
			int iDocIDAnterior = 0;
			int iTipo1 = 0;
			int iLiqID = 0;
			int iCount;
			int Estado1 = 0;
			string Uni = "";
			string sSAFT_TipoTR = "";
			bool bLinhaResTotal = false;
			bool bActivo = false;
			decimal XLiqCre = default(decimal);
			decimal XLiqDeb = default(decimal);
			decimal TotalCred = default(decimal);
			decimal TotalDeb = default(decimal);
			decimal LinhaDesc = default(decimal);
			decimal ValorRetido = default(decimal);
			SourceDocumentsPaymentsPayment saftRG = null;
			sSql = "";
			ConnBuilder = new SqlConnectionStringBuilder(m_Connect);
			// If the connection string gives no Connect Timeout, SqlConnectionStringBuilder
			// returns its default value.
			iTimOut = Conversions.ToInteger("" + ConnBuilder["Connect Timeout"]);
			oComandos = new ComandoSQL(m_Conn, iTimOut);
			lTipoDocID = new List<int>();
			lDocID = 0L;
			// Lista dos tipos de documentos a tratar
			SqlDataReader oTDocs = null;
			sqlCMD = m_Conn.CreateCommand();

			iCount = 0;
			iNL = 0;

			// Ciclo por Tipo de Documento
			try {
				//Ciclo para a tabela dos tipos de documento
				sSql = sqlDocType;
				sqlCMD.CommandText = sSql;
				sqlCMD.CommandTimeout = iTimOut;
				sqlCMD.CommandType = CommandType.Text;
				oTDocs = sqlCMD.ExecuteReader();

				// Preenche a lista de todos os tipos de documento obtidos na query simples no inicio da funcao
				while (oTDocs.Read()) {
					lDocID = Conversions.ToInteger("" + oTDocs.GetValue(oTDocs.GetOrdinal("IdTipoDoc")));
					// A checked cast, so an id too large for int throws and ends up in the general
					// catch.
					lTipoDocID.Add(checked((int)lDocID));
				}
				// The reader must be closed here because the next ExecuteReader runs on the same
				// shared connection.
				oTDocs.Close();

				// Esta a NULL porque o Header cria os objectos a NULL
				if (Docs == null) {
					Docs = new SourceDocumentsPayments();
					Docs.TotalCredit = decimal.Zero;
					Docs.TotalDebit = decimal.Zero;
					Docs.NumberOfEntries = Conversions.ToString(0);
				}

				// Barra de Progresso
				BarraV.Value = 0;
				// The bar counts document types and advances once for each type at the start of
				// its query.
				BarraV.Maximum = lTipoDocID.Count;
				iCount = 0;
				TotalDeb = decimal.Zero;
				TotalCred = decimal.Zero;
				// -1 means no receipt is open yet. This works as long as no IdCC equals -1. The
				// value carries across document types, so a receipt is stored only when the next
				// one starts or after the loop.
				iDocIDAnterior = -1;
				bActivo = true;
				// With no document types the bound is -1, the loop never runs and Docs gets zero
				// receipts added.
				var loopTo = checked(lTipoDocID.Count - 1);
				for (iT2 = 0; iT2 <= loopTo; iT2++) {
					AddInfo("Passar (Recibos) TipoDocID = " + lTipoDocID[iT2]);

					sSql = "SELECT D.SAFT_TxtNo AS PaymentRefNo, D.TxtNumDocCC AS IdentREC," + 
						" D.IdCC AS DocID, D.DatEmiDocCC AS DataEmissao, T.SaftTipoDoc AS SAFT_Tipo, " + 
						" T.SerieTipoDoc AS SerieSAFT, D.NumDocCC AS NumeroREC, D.SituacaoCC AS EstadoREC, " + 
						" D.ValorCreCC AS ValorREC, D.InsertDate AS RegistoSys, D.ValorRetidoCC AS RetidoREC, " + 
						" CASE WHEN ISNULL(DL.IdDocumento,0) > 0 THEN ISNULL(F.SAFT_TxtNo,'') " +
						" ELSE ISNULL(DL.SAFT_TxtNo,'Sem linhas') END AS LinhaInvoiceNo, " +
						" ISNULL(DL.DatEmiDocCC,D.DatEmiDocCC) AS LinhaDataEmissao, " + 
						" ISNULL(L.CreDescLiqCC,0) AS LinhaDesconto, " +
						" CASE WHEN L.TipoLiqCC = 1 THEN ISNULL(L.ValorLiqCC,0) ELSE 0 END AS DebitoLinha, " +
						" CASE WHEN L.TipoLiqCC = 1 THEN 0 ELSE ISNULL(L.ValorLiqCC,0) END AS CreditoLinha, " +
						" D.IdEntidade AS EntidadeID, D.Registo AS UserID, " +  
						" T.UseSaftDoc AS SAFT_Use, ISNULL(L.IdLiqCC,0) as LiqID,  " + 
						" 'RG ' + T.SerieTipoDoc + '/' + RTRIM(LTRIM(CAST(D.NumDocCC AS nvarchar(10)))) AS NumDocSaft   " +
						" FROM TipoDocumento AS T (NOLOCK) " +
						" INNER JOIN CCorrente AS D (NOLOCK) ON T.IdTipoDoc = D.IdTipoDocCC " +
						" LEFT JOIN LiquidaCC AS L (NOLOCK) ON D.IdCC = L.IdCCliquidador " +
						" LEFT JOIN DocumentoEnvio AS DE (NOLOCK) ON D.IdDocumento = DE.IdDocumento " +
						" LEFT JOIN CCorrente AS DL (NOLOCK) ON L.IdCCLiquidado = DL.IdCC " +
						" LEFT JOIN Documento AS F (NOLOCK) ON DL.IdDocumento = F.IdDocumento " +
						" LEFT JOIN TipoLinhaCC AS R (NOLOCK) ON D.IdTipoRetencaoCC = R.IdTipoCC " +
						" WHERE T.IdTipoDoc = " + lTipoDocID[iT2] + " AND D.DatEmiDocCC >= '" + dDataInf.ToString("yyyy-MM-dd") + "' AND D.DatEmiDocCC <= '" + dDataSup.ToString("yyyy-MM-dd") + "' ORDER BY T.IdTipoDoc, D.IdCC, L.IdLiqCC ";

					sqlCMD.CommandText = sSql;
					sqlCMD.CommandTimeout = iTimOut;
					sqlCMD.CommandType = CommandType.Text;
					oTDocs = sqlCMD.ExecuteReader();

					BarraV.Value = checked(BarraV.Value + 1);

					// The single & evaluates Read on every pass, before bActivo is checked.
					while (oTDocs.Read() & bActivo) {
						iDocID = Conversions.ToInteger("" + oTDocs.GetValue(oTDocs.GetOrdinal("DocID")));
						iLiqID = Conversions.ToInteger("" + oTDocs.GetValue(oTDocs.GetOrdinal("LiqID")));

						// The grouping depends on the ORDER BY D.IdCC, L.IdLiqCC, which keeps all
						// rows of one receipt together. A change of DocID closes the previous
						// receipt and starts a new one.
						if (iDocIDAnterior != iDocID) {
							// Guarda o recibo anterior se existir
							if (iDocIDAnterior != -1) {
								if (Docs.Payment == null)
								{
									Docs.Payment = new SourceDocumentsPaymentsPayment[1];
								}
								else
								{
									// CopyArray makes an array one slot longer with the old
									// elements kept, so the new receipt goes in the last slot.
									Docs.Payment = (SourceDocumentsPaymentsPayment[])Utils.CopyArray(Docs.Payment, new SourceDocumentsPaymentsPayment[checked(Docs.Payment.Length + 1)]);
								}
								Docs.Payment[checked(Docs.Payment.Length - 1)] = saftRG;
							}
							saftRG = new SourceDocumentsPaymentsPayment();

							iNL = 0;
							iCount = checked(iCount + 1);
						}

						iNL = checked(iNL + 1);

						// Copia somente a informação do primeiro registo pois os seguintes são o
						// resultado do JOIN existente (a informação é a mesma em cada registo do grupo)
						if (iNL == 1) {
							// Referência única para o pagamento
							Uni = Strings.Trim("" + oTDocs.GetString(oTDocs.GetOrdinal("PaymentRefNo")));
							if (Uni.Length == 0) {
								// Falls back to the number the query builds as 'RG ' + series +
								// '/' + number, for example series A and number 12 give "RG A/12".
								Uni = Strings.Trim("" + oTDocs.GetString(oTDocs.GetOrdinal("NumDocSaft")));
							}
							saftRG.PaymentRefNo = Uni;
							saftRG.ATCUD = "0";
							// Data de Emissão do Pagamento
							saftRG.TransactionDate = SAFTv320.Cyraren.Rotinas.CVTextoData(Strings.Trim("" + oTDocs.GetString(oTDocs.GetOrdinal("DataEmissao"))));
							// The period is the month number of the issue date, for example any
							// date in March gives "3".
							saftRG.Period = Conversions.ToString(DateAndTime.Month(saftRG.TransactionDate));
							saftRG.SystemID = Conversions.ToString(iDocID); // USA O PK DE Documento
							iTipo1 = Conversions.ToInteger("" + oTDocs.GetValue(oTDocs.GetOrdinal("SAFT_Tipo")));
							// SAFT_Tipo 9 maps to RG and every other value maps to RC.
							switch (iTipo1) {
								case 9:
									saftRG.PaymentType = SAFTPTPaymentType.RG;
									break;
								default:
									saftRG.PaymentType = SAFTPTPaymentType.RC;
									break;
							}
							iTipo1 = Conversions.ToInteger("" + oTDocs.GetValue(oTDocs.GetOrdinal("SAFT_Use")));
							switch (iTipo1) {
								case 0:
									sSAFT_TipoTR = "";
									break;
								case 1:
									sSAFT_TipoTR = "M";
									break;
								case 2:
									sSAFT_TipoTR = "D";
									break;
								case 3:
									sSAFT_TipoTR = "?";
									break;
							}
							// Any SAFT_Use other than 0 marks the receipt as a summary one, which
							// sets SourcePayment to M instead of P below.
							bLinhaResTotal = !(iTipo1 == 0);

							Estado1 = Conversions.ToInteger(Strings.Trim("" + oTDocs.GetValue(oTDocs.GetOrdinal("EstadoREC"))));
							// -1 stops the whole export. No file is written and any receipts
							// gathered so far are dropped by the caller. Other values of zero or
							// more give status N, and values below -1 give A, for example -2.
							switch (Estado1) {
								case -1:
									Uni = Strings.Trim("" + oTDocs.GetString(oTDocs.GetOrdinal("IdentREC")));
									Interaction.MsgBox("Recibo/Documento " + Uni + " está em aberto!?");
									oTDocs.Close();
									return false;
								default:
									saftRG.DocumentStatus = new SourceDocumentsPaymentsPaymentDocumentStatus();
									saftRG.DocumentStatus.PaymentStatusDate = Conversions.ToDate("" + oTDocs.GetValue(oTDocs.GetOrdinal("RegistoSys")));
									if (Estado1 >= 0) {
										saftRG.DocumentStatus.PaymentStatus = PaymentStatus.N;
									} else {
										saftRG.DocumentStatus.PaymentStatus = PaymentStatus.A;
									}

									saftRG.DocumentStatus.SourceID = Strings.Trim("" + oTDocs.GetString(oTDocs.GetOrdinal("UserID")));

									if (bLinhaResTotal) {
										saftRG.DocumentStatus.SourcePayment = SAFTPTSourcePayment.M;
									} else {
										saftRG.DocumentStatus.SourcePayment = SAFTPTSourcePayment.P;
									}
									break;
							}
							saftRG.SourceID = Strings.Trim("" + oTDocs.GetString(oTDocs.GetOrdinal("UserID")));
							saftRG.SystemEntryDate = Conversions.ToDate("" + oTDocs.GetValue(oTDocs.GetOrdinal("RegistoSys")));
							saftRG.CustomerID = Conversions.ToString(Conversions.ToInteger("" + oTDocs.GetValue(oTDocs.GetOrdinal("EntidadeID"))));

							ValorRetido = Conversions.ToDecimal("" + oTDocs.GetValue(oTDocs.GetOrdinal("RetidoREC")));
							// A single withholding entry is always written, even when the retained
							// amount is zero.
							saftRG.WithholdingTax = new WithholdingTax[1];
							saftRG.WithholdingTax[0] = new WithholdingTax();
							saftRG.WithholdingTax[0].WithholdingTaxAmount = ValorRetido;

							saftRG.DocumentTotals = new SourceDocumentsPaymentsPaymentDocumentTotals();
							// Gross and net totals are both the receipt's credited value, and no
							// tax is reported.
							saftRG.DocumentTotals.GrossTotal = Conversions.ToDecimal("" + oTDocs.GetValue(oTDocs.GetOrdinal("ValorREC")));
							saftRG.DocumentTotals.NetTotal = Conversions.ToDecimal("" + oTDocs.GetValue(oTDocs.GetOrdinal("ValorREC")));
							saftRG.DocumentTotals.TaxPayable = decimal.Zero;
						}

						saftRGLI = new SourceDocumentsPaymentsPaymentLine();
						saftRGLI.LineNumber = Conversions.ToString(iNL);

						saftRGLI.SourceDocumentID = new SourceDocumentsPaymentsPaymentLineSourceDocumentID[1];
						saftRGLI.SourceDocumentID[0] = new SourceDocumentsPaymentsPaymentLineSourceDocumentID();
						// The query takes the SAF-T number of the settled entry's document if it
						// has one, otherwise the entry's own number. When the receipt has no
						// settlement rows it gives "Sem linhas".
						saftRGLI.SourceDocumentID[0].OriginatingON = Strings.Trim("" + oTDocs.GetString(oTDocs.GetOrdinal("LinhaInvoiceNo")));
						if (saftRGLI.SourceDocumentID[0].OriginatingON.Length == 0) {
							saftRGLI.SourceDocumentID[0].OriginatingON = "Desconhecido";
						}

						// When there is no settled entry, the query falls back to the receipt's
						// own issue date.
						saftRGLI.SourceDocumentID[0].InvoiceDate = Conversions.ToDate("" + oTDocs.GetString(oTDocs.GetOrdinal("LinhaDataEmissao")));
						LinhaDesc = Conversions.ToDecimal("" + oTDocs.GetValue(oTDocs.GetOrdinal("LinhaDesconto")));
						XLiqCre = Conversions.ToDecimal("" + oTDocs.GetValue(oTDocs.GetOrdinal("CreditoLinha")));
						XLiqDeb = Conversions.ToDecimal("" + oTDocs.GetValue(oTDocs.GetOrdinal("DebitoLinha")));

						// Only a positive discount is written. The Specified flag is what makes
						// XmlSerializer emit SettlementAmount.
						if (decimal.Compare(LinhaDesc, decimal.Zero) > 0) {
							saftRGLI.SettlementAmount = LinhaDesc;
							saftRGLI.SettlementAmountSpecified = true;
						}
						// Each line carries either a credit or a debit, never both. A positive
						// credit wins; otherwise the debit is written, even when it is zero, as
						// happens for a receipt with no settlement rows. Cancelled receipts (A)
						// are left out of the totals.
						if (decimal.Compare(XLiqCre, decimal.Zero) > 0) {
							saftRGLI.ItemElementName = ItemChoiceType8.CreditAmount;
							saftRGLI.Item = XLiqCre;
							if (saftRG.DocumentStatus.PaymentStatus != PaymentStatus.A) TotalCred = decimal.Add(TotalCred, XLiqCre);
						} else {
							saftRGLI.ItemElementName = ItemChoiceType8.DebitAmount;
							saftRGLI.Item = XLiqDeb;
							if (saftRG.DocumentStatus.PaymentStatus != PaymentStatus.A) TotalDeb = decimal.Add(TotalDeb, XLiqDeb);
						}

						// Lines grow one slot at a time, so LineNumber matches the position of the
						// line in the array.
						if (saftRG.Line == null)
						{
							saftRG.Line = new SourceDocumentsPaymentsPaymentLine[1];
						}
						else
						{
							saftRG.Line = (SourceDocumentsPaymentsPaymentLine[])Utils.CopyArray(saftRG.Line, new SourceDocumentsPaymentsPaymentLine[checked(saftRG.Line.Length + 1)]);
						}
						saftRG.Line[checked(saftRG.Line.Length - 1)] = saftRGLI;

						iDocIDAnterior = iDocID;
					}
					oTDocs.Close();
				}

				// The last receipt is never followed by a change of DocID inside the loop, so it
				// is stored here.
				if (iDocIDAnterior != -1) {
					if (Docs.Payment == null)
					{
						Docs.Payment = new SourceDocumentsPaymentsPayment[1];
					}
					else
					{
						Docs.Payment = (SourceDocumentsPaymentsPayment[])Utils.CopyArray(Docs.Payment, new SourceDocumentsPaymentsPayment[checked(Docs.Payment.Length + 1)]);
					}
					Docs.Payment[checked(Docs.Payment.Length - 1)] = saftRG;
				}

				// The entry count grows by the number of receipts, the document totals by the
				// lines' debit and credit amounts of the receipts that are not cancelled.
				Docs.NumberOfEntries = Conversions.ToString(Conversions.ToDouble(Docs.NumberOfEntries) + iCount);
				Docs.TotalDebit = decimal.Add(Docs.TotalDebit, TotalDeb);
				Docs.TotalCredit = decimal.Add(Docs.TotalCredit, TotalCred);

			} catch (SqlException ex) {
				// Docs may already hold some of the new payments, but the caller writes nothing
				// when it sees false.
				bOK = false;
				// iDocID is the id of the last row read, or 0 if the failure happened before any
				// receipt row.
				Interaction.MsgBox("Erro SQL em Documentos (RG)(" + Conversions.ToString(iDocID) + "):" + ex.Message);
			} catch (DataException ex) {
				bOK = false;
				Interaction.MsgBox("Erro DATA em Documentos (RG) (" + Conversions.ToString(iDocID) + "):" + ex.Message);
			} catch (Exception ex) {
				bOK = false;
				Interaction.MsgBox("Erro em Documento (RG)(" + Conversions.ToString(iDocID) + "):" + ex.Message);
			} finally {
				// Fecha o leitor deixado aberto por um erro, para não bloquear a ligação partilhada
				if (oTDocs != null) oTDocs.Close();
			}
			return bOK;
		}

		#endregion

		#region Utils
		// Obtém um valor aproximado para a localidade, a partir do código postal
		private string GetLocalidade(string sCP)
		{
			// Returns the text after the first space of a postal code line. For example "1000-001
			// Lisboa" gives "Lisboa". If there is no space, the string starts with a space or
			// nothing follows the space, the result is "#Desconhecido#".
			int p;
			string sR = "";

			p = 0;
			sR = "#Desconhecido#";
			if (sCP.Length > 0)
			{
				p = sCP.IndexOf(" ");
				if (p > 0)
				{
					sR = sCP.Substring(p).Trim();
					if (sR.Length == 0) sR = "#Desconhecido#";
				}
			}
			return sR;
		}
		#endregion
	}
}
