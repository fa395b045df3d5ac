/*
 * Models a request for an order's status, keyed by order and client order identifiers plus
 * OrdStatusReqID, with account, instrument and side fields and party and underlying lists that
 * start empty.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace MELVIFEN.FIX44
{
	public class OrderStatusRequest : Message
	{
		public string OrderID { get; set; }

		public string ClOrdID { get; set; }

		public string SecondaryClOrdID { get; set; }

		public string ClOrdLinkID { get; set; }

		public string OrdStatusReqID { get; set; }

		public string Account { get; set; }

		public Nullable<eAcctIDSource> AcctIDSource { get; set; }

		public Instrument Instrument { get; set; }

		public FinancingDetails FinancingDetails { get; set; }

		/// <summary>
		/// Side has no null state, so a new instance holds the eSide zero value until it is set.
		/// </summary>
		public eSide Side { get; set; }

		[XmlElement( ElementName = "Pty" )]
		public List<Parties>  NoPartyIDs { get; set; } = new List<Parties>();

		[XmlElement( ElementName = "Undly" )]
		public List<UndInstrmt> NoUnderlyings { get; set; } = new List<UndInstrmt>();
	}
}
