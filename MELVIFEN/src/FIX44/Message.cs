/*
 * Base for FIX 4.4 messages: it holds the standard header, returns that same object through the
 * IHeader interface, keeps untyped fields keyed by tag, and takes the message type from its
 * runtime class name.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;

using MELVIFEN.FIX;

using System.Xml.Serialization;

namespace MELVIFEN.FIX44
{
    /// <summary>
    /// Header
    /// </summary>
    public class Header
    {
    }


    /// <summary>
    /// FIX44 Message
    /// </summary>
    public class Message : FIXBase, IMessage
    {
        public string GetMsgType()
        {
            // Type.Name carries no namespace, so this usually returns the class name unchanged.
            string[] i = GetType().Name.Split('.');
            return i[i.Length-1];
        }

        [XmlElement(ElementName = "Hdr")]
        public StandardHeader StandardHeader { get; set; }

        public IHeader IHeader { get { return StandardHeader; } }

        public Dictionary<int, string> OtherFields { get; } = new Dictionary<int, string>();

    }
}
