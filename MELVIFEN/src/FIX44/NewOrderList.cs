/*
 * Describes a list of new orders sent together: scalar fields for the list and bid, a root parties
 * group, and the orders themselves as repeated Ord elements.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace MELVIFEN.FIX44
{
	public class NewOrderList : Message
	{
		public string  ListID { get; set; }

		public string BidID { get; set; }

		public string  ClientBidID { get; set; }

		public Nullable<eProgRptReqs>  ProgRptReqs { get; set; }

		public eBidType  BidType { get; set; }

		public Nullable<int>  ProgPeriodInterval { get; set; }

		public Nullable<eCancellationRights>  CancellationRights { get; set; }

		public Nullable<eMoneyLaunderingStatus>  MoneyLaunderingStatus { get; set; }

		public string  RegistID { get; set; }

		public Nullable<eListExecInstType>  ListExecInstType { get; set; }

		public string  ListExecInst { get; set; }

		public Nullable<int>  EncodedListExecInstLen { get; set; }

		public string  EncodedListExecInst { get; set; }

		public Nullable<decimal>  AllowableOneSidednessPct { get; set; }

		public Nullable<decimal>  AllowableOneSidednessValue { get; set; }

		public string  AllowableOneSidednessCurr { get; set; }

		/// <summary>
		/// TotNoOrders is set by the caller and not checked against NoOrders.Count, so one message
		/// can hold fewer orders than the total it states.
		/// </summary>
		public int TotNoOrders { get; set; }

		public Nullable<bool>  LastFragment { get; set; }

		/// <summary>
		/// Root party entries reuse the Pty element name that Parties lists use in other messages,
		/// but this list holds RootParties items.
		/// </summary>
		[XmlElement( ElementName = "Pty" )]
		public List<RootParties>  NoRootPartyIDs { get; set; } = new List<RootParties>();

		[XmlElement( ElementName = "Ord" )]
		public List<ListOrd>  NoOrders { get; set; } = new List<ListOrd>();
	}
}
