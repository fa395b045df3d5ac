/*
 * Holds five message classes on the Message base: the list cancel, execute and status requests,
 * the list status report, and the allocation instruction acknowledgement. Each is a property bag
 * with no behaviour. Repeating groups are lists that start empty and are written as repeated
 * elements named by their XmlElement attribute, such as Pty for party entries.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace MELVIFEN.FIX44
{
	public class ListCancelRequest : Message
	{
		public string  ListID { get; set; }

		public MELVIFEN .FIX .UtcTimeStamp  TransactTime { get; set; }

		public MELVIFEN .FIX .LocalMarketDate  TradeOriginationDate { get; set; }

		public MELVIFEN .FIX .LocalMarketDate  TradeDate { get; set; }

		public string  Text { get; set; }

		public Nullable<int>  EncodedTextLen { get; set; }

		public string  EncodedText { get; set; }

		[XmlElement( ElementName = "Pty" )]
		public List<Parties>  NoPartyIDs { get; set; } = new List<Parties>();
	}

	public class ListExecute : Message
	{
		public string  ListID { get; set; }

		public string  ClientBidID { get; set; }

		public string  BidID { get; set; }

		public MELVIFEN .FIX .UtcTimeStamp  TransactTime { get; set; }

		public string  Text { get; set; }

		public Nullable<int>  EncodedTextLen { get; set; }

		public string  EncodedText { get; set; }
	}

	public class ListStatusRequest : Message
	{
		public string  ListID { get; set; }

		public string  Text { get; set; }

		public Nullable<int>  EncodedTextLen { get; set; }

		public string  EncodedText { get; set; }
	}

	public class ListStatus : Message
	{
		public string  ListID { get; set; }

		public eListStatusType  ListStatusType { get; set; }

		/// <summary>
		/// NoRpts, RptSeq and TotNoOrders are plain ints, so they default to 0 and are always
		/// written; none of them is computed from NoOrders.
		/// </summary>
		public int NoRpts { get; set; }

		public eListOrderStatus  ListOrderStatus { get; set; }

		public int RptSeq { get; set; }

		public string  ListStatusText { get; set; }

		public Nullable<int>  EncodedListStatusTextLen { get; set; }

		public string  EncodedListStatusText { get; set; }

		public MELVIFEN .FIX .UtcTimeStamp  TransactTime { get; set; }

		public int TotNoOrders { get; set; }

		public Nullable<bool>  LastFragment { get; set; }

		/// <summary>
		/// Order status entries use the ListStat element name here, although the same property name
		/// maps to OrdAlloc or Ord in other messages.
		/// </summary>
		[XmlElement( ElementName = "ListStat" )]
		public List<OrdListStat>  NoOrders { get; set; } = new List<OrdListStat>();
	}

	public class AllocationInstructionAck : Message
	{
		public string  AllocID { get; set; }

		public string SecondaryAllocID { get; set; }

		public MELVIFEN .FIX .LocalMarketDate  TradeDate { get; set; }

		public MELVIFEN .FIX .UtcTimeStamp  TransactTime { get; set; }

		/// <summary>
		/// AllocStatus is the only non-nullable enum in this acknowledgement; the optional codes
		/// that follow stay null unless set.
		/// </summary>
		public eAllocStatus  AllocStatus { get; set; }

		public Nullable<eAllocRejCode>  AllocRejCode { get; set; }

		public Nullable<eAllocType>  AllocType { get; set; }

		public Nullable<eAllocIntermedReqType>  AllocIntermedReqType { get; set; }

		public Nullable<eMatchStatus>  MatchStatus { get; set; }

		public string  Text { get; set; }

		public Nullable<int>  EncodedTextLen { get; set; }

		public string  EncodedText { get; set; }

		[XmlElement( ElementName = "Pty" )]
		public List<Parties> NoPartyIDs { get; set; } = new List<Parties>();

		/// <summary>
		/// AllocAck entries are a different type from the Alloc entries of the instruction, so
		/// allocations from an instruction cannot be placed in this list directly.
		/// </summary>
		[XmlElement( ElementName = "AllocAck" )]
		public List<AllocAck> NoAllocs { get; set; } = new List<AllocAck>();
	}
}
