/*
 * Drives frmSAFT as a user would, pressing its buttons and answering its file dialog and message
 * boxes, then checks the form's state or the XML it wrote. xUnit builds a new instance for each
 * test, so each test gets its own window, shown in the constructor, and its own temporary folder,
 * which Dispose deletes. Dialogs opened by a button are modal, so Responder starts a timer before
 * the click, and the timer answers the dialog from inside the dialog's message loop.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace SAFTv320.Tests
{
	// The program's jobs through frmSAFT, against the SQL Server stand-in loaded with tests/dados.sql.
	public class frmSAFTTests : IDisposable
	{
		static readonly XNamespace ns = "urn:OECD:StandardAuditFile-Tax:PT_1.04_01";
		readonly frmSAFT janela = new frmSAFT();
		// A folder of its own: the file dialog under Mono can hang making thumbnails of images in a folder.
		readonly string pasta = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "saft-" + Guid.NewGuid().ToString("N"))).FullName;
		readonly string ficheiro;

		public frmSAFTTests()
		{
			ficheiro = Path.Combine(pasta, "saft.xml");
			// With the folder and name preset, pressing Save in the dialog picks ficheiro, the
			// path the tests later read.
			janela.oSaveFile.InitialDirectory = pasta;
			janela.oSaveFile.FileName = "saft.xml";
			janela.Show();
		}

		public void Dispose()
		{
			// The closing test already leaves the window disposed, so it is closed here only while
			// still open.
			if (!janela.IsDisposed) janela.Close();
			Directory.Delete(pasta, true);
		}

		[Fact]
		public void Arranque_AbreLigadoABaseDasDefinicoesComImagens()
		{
			// m_Conn is private, so it is read through reflection; renaming that field breaks this
			// test.
			var m_Conn = (System.Data.SqlClient.SqlConnection)typeof(frmSAFT).GetField("m_Conn", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(janela);
			Assert.Equal(System.Data.ConnectionState.Open, m_Conn.State);
			Assert.Equal("Contabilidade", m_Conn.Database);
			Assert.True(janela.frNormal.Visible);
			Assert.NotNull(janela.btn_Saft.Image);
			Assert.NotNull(janela.btMais.Image);
			Assert.NotNull(janela.Icon);
		}

		[Fact]
		public void EscolherFicheiro_PreencheONomeEActivaOBotao_CancelarNaoMudaNada()
		{

			Responder("Cancel", janela.btn_File.PerformClick);
			Assert.Equal("", janela.NomeFile.Text);
			Assert.False(janela.btn_Saft.Enabled);

			Responder("Save", janela.btn_File.PerformClick);
			Assert.Equal(ficheiro, janela.NomeFile.Text);
			Assert.True(janela.btn_Saft.Enabled);
		}

		[Fact]
		public void CriarFicheiro_EscreveOsRecibosDoPeriodoComOsTotais()
		{
			EscolherFicheiroEPeriodo(new DateTime(2024, 3, 1), new DateTime(2024, 3, 31));
			janela.btn_Saft.PerformClick();
			var xml = XDocument.Load(ficheiro);

			var recibos = xml.Root.Element(ns + "SourceDocuments").Element(ns + "Payments");
			Assert.Equal("6", (string)recibos.Element(ns + "NumberOfEntries"));
			// Credits 100 + 200 + 45.50 + 20 and debits 0 + 30; the cancelled receipt's 80 is left out
			Assert.Equal(365.5m, (decimal)recibos.Element(ns + "TotalCredit"));
			Assert.Equal(30m, (decimal)recibos.Element(ns + "TotalDebit"));
			var porNumero = recibos.Elements(ns + "Payment").ToDictionary(p => (string)p.Element(ns + "PaymentRefNo"));
			Assert.Equal(new[] { "RG RG2024/1", "RG RG2024/2", "RG RG2024/3", "RG RG2024/4", "RG RG2024/5", "RG RGM2024/1" }, porNumero.Keys.OrderBy(k => k));

			var duasFacturas = porNumero["RG RG2024/1"];
			Assert.Equal("2024-03-05", (string)duasFacturas.Element(ns + "TransactionDate"));
			Assert.Equal("RG", (string)duasFacturas.Element(ns + "PaymentType"));
			Assert.Equal("P", (string)duasFacturas.Element(ns + "DocumentStatus").Element(ns + "SourcePayment"));
			// Each line is flattened by Linhas as number|invoice|invoice date|amount
			// element|amount.
			Assert.Equal(new[] { "1|FT FT2024/1|2024-02-10|CreditAmount|100", "2|FT FT2024/2|2024-02-15|CreditAmount|200" }, Linhas(duasFacturas));
			Assert.Equal(300m, (decimal)duasFacturas.Element(ns + "DocumentTotals").Element(ns + "GrossTotal"));
			Assert.Equal(15m, (decimal)duasFacturas.Element(ns + "WithholdingTax").Element(ns + "WithholdingTaxAmount"));

			Assert.Equal(new[] { "1|Sem linhas|2024-03-06|DebitAmount|0" }, Linhas(porNumero["RG RG2024/2"]));
			Assert.Equal("A", (string)porNumero["RG RG2024/3"].Element(ns + "DocumentStatus").Element(ns + "PaymentStatus"));
			Assert.Equal(new[] { "1|FT FT2024/3|2024-03-01|DebitAmount|30" }, Linhas(porNumero["RG RG2024/4"]));
			Assert.Equal(4.5m, (decimal)porNumero["RG RG2024/5"].Element(ns + "Line").Element(ns + "SettlementAmount"));
			Assert.Null(duasFacturas.Element(ns + "Line").Element(ns + "SettlementAmount"));
			Assert.Equal("M", (string)porNumero["RG RGM2024/1"].Element(ns + "DocumentStatus").Element(ns + "SourcePayment"));
		}

		[Fact]
		public void CriarFicheiro_ReciboEmAbertoPáraComAMensagemESemFicheiro()
		{
			EscolherFicheiroEPeriodo(new DateTime(2024, 4, 1), new DateTime(2024, 4, 30));

			// OK dismisses the message box, and the text it showed comes back for the check below.
			var mensagem = Responder("OK", janela.btn_Saft.PerformClick);

			Assert.Contains("RG RG2024/9", mensagem);
			Assert.False(File.Exists(ficheiro));
		}

		[Fact]
		public void Fechar_FechaAJanela()
		{
			janela.btn_Close.PerformClick();
			Assert.True(janela.IsDisposed);
		}

		void EscolherFicheiroEPeriodo(DateTime desde, DateTime ate)
		{
			Responder("Save", janela.btn_File.PerformClick);
			janela.DoDia.Value = desde;
			janela.AoDia.Value = ate;
		}

		static IEnumerable<string> Linhas(XElement recibo)
		{
			return recibo.Elements(ns + "Line").Select(l => {
				var origem = l.Element(ns + "SourceDocumentID");
				// Single throws unless a line holds exactly one of the two amount elements, so a
				// line with both or neither fails the test.
				var valor = l.Elements().Single(e => e.Name == ns + "CreditAmount" || e.Name == ns + "DebitAmount");
				return string.Join("|", (string)l.Element(ns + "LineNumber"), (string)origem.Element(ns + "OriginatingON"), (string)origem.Element(ns + "InvoiceDate"), valor.Name.LocalName, (decimal)valor);
			});
		}

		// Runs acao while a timer presses the button named botao on the first window that opens over
		// frmSAFT (the file dialog or a message box); returns that window's message, or its title.
		static string Responder(string botao, Action acao)
		{
			string texto = null;
			// A Windows Forms timer ticks on the UI thread, and the modal dialog's own message
			// loop keeps it ticking while acao is blocked in it.
			var relogio = new Timer { Interval = 100 };
			relogio.Tick += (s, e) => {
				// On each 100 ms tick, looks for a visible window other than frmSAFT; the first
				// one found is answered and the timer is stopped, so it is answered once.
				var aberta = Application.OpenForms.Cast<Form>().ToList().FirstOrDefault(f => !(f is frmSAFT) && f.Visible);
				if (aberta == null) return;
				relogio.Stop();
				// If the window keeps its message in a private msgbox_text field, that text is
				// returned; otherwise its title is, as for the file dialog.
				var campo = aberta.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
				texto = campo != null ? (string)campo.GetValue(aberta) : aberta.Text;
				// Ampersands are stripped from captions so that a caption such as &Save still
				// matches Save; First throws if no button matches.
				Controlos(aberta).OfType<Button>().First(b => b.Text.Replace("&", "") == botao).PerformClick();
			};
			relogio.Start();
			acao();
			relogio.Dispose();
			// If no window ever opened, acao returned without the timer answering anything, and
			// texto is still null, which fails here.
			Assert.NotNull(texto);
			return texto;
		}

		/// <summary>
		/// Goes depth first over every descendant, since a dialog's buttons may sit inside panels
		/// rather than directly on the form.
		/// </summary>
		static IEnumerable<Control> Controlos(Control pai)
		{
			foreach (Control c in pai.Controls) {
				yield return c;
				foreach (var filho in Controlos(c)) yield return filho;
			}
		}
	}
}
