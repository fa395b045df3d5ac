/*
 * Models a request to cancel an existing order. It identifies the order through the OrigClOrdID,
 * OrderID and ClOrdID strings and carries the instrument, side and quantity components and free
 * text. Its party and underlying groups are written as Pty and Undly elements.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace MELVIFEN.FIX44
{
	public class OrderCancelRequest : Message
	{
		public string  OrigClOrdID { get; set; }

		public string  OrderID { get; set; }

		public string  ClOrdID { get; set; }

		public string SecondaryClOrdID { get; set; }

		public string  ClOrdLinkID { get; set; }

		public string  ListID { get; set; }

		public MELVIFEN .FIX .UtcTimeStamp  OrigOrdModTime { get; set; }

		public string  Account { get; set; }

		public Nullable<eAcctIDSource>  AcctIDSource { get; set; }

		public Nullable<eAccountType>  AccountType { get; set; }

		public Instrument  Instrument { get; set; }

		public FinancingDetails  FinancingDetails { get; set; }

		/// <summary>
		/// Side is the only non-nullable enum here, so it always carries a value even when unset.
		/// </summary>
		public eSide  Side { get; set; }

		public MELVIFEN .FIX .UtcTimeStamp  TransactTime { get; set; }

		public OrderQtyData  OrderQtyData { get; set; }

		public string  ComplianceID { get; set; }

		public string  Text { get; set; }

		public Nullable<int>  EncodedTextLen { get; set; }

		public string  EncodedText { get; set; }

		[XmlElement( ElementName = "Pty" )]
		public List<Parties>  NoPartyIDs { get; set; } = new List<Parties>();

		[XmlElement( ElementName = "Undly" )]
		public List<UndInstrmt>  NoUnderlyings { get; set; } = new List<UndInstrmt>();
	}
}
