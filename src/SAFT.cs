/*
 * An object tree that XmlSerializer turns into the audit file: AuditFile holds SourceDocuments,
 * whose Payments carries the entry count, the debit and credit totals and one Payment element per
 * receipt. Each Payment holds its status, lines, totals and withholding entries, and each line
 * points at the invoices it settles and carries one amount. Every type sits in the PT_1.04_01
 * namespace, so all the elements come out in it, and enum members are written as their names.
 */
using System;
using System.Xml.Serialization;

// SAF-T (PT) 1.04_01 classes, in the form xsd.exe generates from the schema, holding only the
// parts that the receipts export fills. Members follow the schema's element order.
namespace SAFTv320
{
	[XmlType(AnonymousType = true, Namespace = "urn:OECD:StandardAuditFile-Tax:PT_1.04_01")]
	[XmlRoot(Namespace = "urn:OECD:StandardAuditFile-Tax:PT_1.04_01", IsNullable = false)]
	public partial class AuditFile
	{
		public SourceDocuments SourceDocuments;
	}

	[XmlType(AnonymousType = true, Namespace = "urn:OECD:StandardAuditFile-Tax:PT_1.04_01")]
	public partial class SourceDocuments
	{
		public SourceDocumentsPayments Payments;
	}

	[XmlType(Namespace = "urn:OECD:StandardAuditFile-Tax:PT_1.04_01")]
	public partial class Customer
	{
	}

	[XmlType(AnonymousType = true, Namespace = "urn:OECD:StandardAuditFile-Tax:PT_1.04_01")]
	public partial class SourceDocumentsPayments
	{
		/// <summary>
		/// XmlSerializer maps the schema's integer types to string, so the caller must put a digit
		/// string here, such as "6".
		/// </summary>
		[XmlElement(DataType = "nonNegativeInteger")]
		public string NumberOfEntries;
		public decimal TotalDebit;
		public decimal TotalCredit;
		/// <summary>
		/// Written as one Payment element per item, with no wrapper element; a null array writes
		/// none.
		/// </summary>
		[XmlElement("Payment")]
		public SourceDocumentsPaymentsPayment[] Payment;
	}

	[XmlType(AnonymousType = true, Namespace = "urn:OECD:StandardAuditFile-Tax:PT_1.04_01")]
	public partial class SourceDocumentsPaymentsPayment
	{
		public string PaymentRefNo;
		public string ATCUD;
		[XmlElement(DataType = "integer")]
		public string Period;
		/// <summary>
		/// The date data type writes only the day, as 2024-03-05, while SystemEntryDate below has
		/// no data type and is written with its time.
		/// </summary>
		[XmlElement(DataType = "date")]
		public DateTime TransactionDate;
		public SAFTPTPaymentType PaymentType;
		public string SystemID;
		public SourceDocumentsPaymentsPaymentDocumentStatus DocumentStatus;
		public string SourceID;
		public DateTime SystemEntryDate;
		public string CustomerID;
		[XmlElement("Line")]
		public SourceDocumentsPaymentsPaymentLine[] Line;
		public SourceDocumentsPaymentsPaymentDocumentTotals DocumentTotals;
		[XmlElement("WithholdingTax")]
		public WithholdingTax[] WithholdingTax;
	}

	[XmlType(Namespace = "urn:OECD:StandardAuditFile-Tax:PT_1.04_01")]
	public enum SAFTPTPaymentType
	{
		RC,
		RG,
	}

	[XmlType(AnonymousType = true, Namespace = "urn:OECD:StandardAuditFile-Tax:PT_1.04_01")]
	public partial class SourceDocumentsPaymentsPaymentDocumentStatus
	{
		public PaymentStatus PaymentStatus;
		public DateTime PaymentStatusDate;
		public string SourceID;
		public SAFTPTSourcePayment SourcePayment;
	}

	[XmlType(Namespace = "urn:OECD:StandardAuditFile-Tax:PT_1.04_01")]
	public enum PaymentStatus
	{
		N,
		A,
	}

	[XmlType(Namespace = "urn:OECD:StandardAuditFile-Tax:PT_1.04_01")]
	public enum SAFTPTSourcePayment
	{
		P,
		I,
		M,
	}

	[XmlType(AnonymousType = true, Namespace = "urn:OECD:StandardAuditFile-Tax:PT_1.04_01")]
	public partial class SourceDocumentsPaymentsPaymentLine
	{
		[XmlElement(DataType = "integer")]
		public string LineNumber;
		[XmlElement("SourceDocumentID")]
		public SourceDocumentsPaymentsPaymentLineSourceDocumentID[] SourceDocumentID;
		public decimal SettlementAmount;
		/// <summary>
		/// XmlSerializer writes SettlementAmount only when this is true; left false, the element is
		/// absent even when the amount is set.
		/// </summary>
		[XmlIgnore]
		public bool SettlementAmountSpecified;
		/// <summary>
		/// One decimal, written under the name that ItemElementName holds, so the caller sets both
		/// for each line; left unset, the name is CreditAmount, the enum's first member.
		/// </summary>
		[XmlElement("CreditAmount", typeof(decimal))]
		[XmlElement("DebitAmount", typeof(decimal))]
		[XmlChoiceIdentifier("ItemElementName")]
		public decimal Item;
		[XmlIgnore]
		public ItemChoiceType8 ItemElementName;
	}

	[XmlType(AnonymousType = true, Namespace = "urn:OECD:StandardAuditFile-Tax:PT_1.04_01")]
	public partial class SourceDocumentsPaymentsPaymentLineSourceDocumentID
	{
		public string OriginatingON;
		[XmlElement(DataType = "date")]
		public DateTime InvoiceDate;
	}

	/// <summary>
	/// Kept out of the schema; it only names which choice element Item becomes.
	/// </summary>
	[XmlType(Namespace = "urn:OECD:StandardAuditFile-Tax:PT_1.04_01", IncludeInSchema = false)]
	public enum ItemChoiceType8
	{
		CreditAmount,
		DebitAmount,
	}

	[XmlType(AnonymousType = true, Namespace = "urn:OECD:StandardAuditFile-Tax:PT_1.04_01")]
	public partial class SourceDocumentsPaymentsPaymentDocumentTotals
	{
		public decimal TaxPayable;
		public decimal NetTotal;
		public decimal GrossTotal;
	}

	[XmlType(Namespace = "urn:OECD:StandardAuditFile-Tax:PT_1.04_01")]
	public partial class WithholdingTax
	{
		public decimal WithholdingTaxAmount;
	}
}
