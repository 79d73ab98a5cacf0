// Stand-in for the Aspose.Email package, which can't be had here (its registry serves it only with a
// paid licence key). It holds only the members that SearchMails.cs calls, written from those callers,
// settable so that a caller can build contacts and messages.
using System;
using System.Collections.Generic;

namespace Aspose.Email.PersonalInfo
{
    /// <summary>
    /// One address of a contact.
    /// </summary>
    public class ContactEmailAddress
    {
        public string Address { get; set; }
    }

    /// <summary>
    /// A contact with its display name and addresses, the first of which is its login.
    /// </summary>
    public class Contact
    {
        public string DisplayName { get; set; }
        public List<ContactEmailAddress> EmailAddresses { get; set; } = new List<ContactEmailAddress>();
    }
}

namespace Aspose.Email.Mapi
{
    /// <summary>
    /// A mail with the fields that a list row shows; Attachments holds the attachments' file names.
    /// </summary>
    public class MapiMessage
    {
        public List<string> Attachments { get; set; } = new List<string>();
        public DateTime DeliveryTime { get; set; }
        public string SenderName { get; set; }
        public string DisplayTo { get; set; }
        public string Subject { get; set; }
    }
}
