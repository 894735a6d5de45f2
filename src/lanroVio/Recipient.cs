/*
 * Holds one mail recipient and turns it into the interop descriptor that RecipientCollection
 * writes into unmanaged memory. The four constructors set the address and, optionally, a display
 * name and a type, which otherwise stays To.
 */
namespace lanroVio
{
	public class Recipient
	{								
		public string				Address;
		public string				DisplayName;
		public MapiMailMessage.RecipientType		RecipientType      = MapiMailMessage.RecipientType.To;

		public Recipient(string address)
		{
			this.Address = address;
		}

		public Recipient(string address, string displayName)
		{
			this.Address     = address;
			this.DisplayName = displayName;
		}

		public Recipient(string address, MapiMailMessage.RecipientType recipientType)
		{
			this.Address       = address;
			this.RecipientType = recipientType;
		}

		public Recipient(string address, string displayName, MapiMailMessage.RecipientType recipientType)
		{
			this.Address       = address;
			this.DisplayName   = displayName;
			this.RecipientType = recipientType;
		}

		internal MapiMailMessage.MAPIHelperInterop.MapiRecipDesc GetInteropRepresentation()
		{
			MapiMailMessage.MAPIHelperInterop.MapiRecipDesc interop = new MapiMailMessage.MAPIHelperInterop.MapiRecipDesc();

			// Without a display name the address goes into the Name field and Address stays unset;
			// with one, both fields are filled.
			if (this.DisplayName == null)
				interop.Name = this.Address;
			else
			{
				interop.Name		= this.DisplayName;
				interop.Address		= this.Address;
			}

			// The enum's integer value is passed unchanged as the recipient class.
			interop.RecipientClass = (int) this.RecipientType;

			return interop;
		}
	}
}
