using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace lanroVio
{	
	/// <summary>
	/// A strongly typed collection of Recipient objects
	/// </summary>
	public class RecipientCollection : CollectionBase
	{
		/// <summary>
		/// Adds a Recipient object to the keep.
		/// </summary>
		/// <param name="value">The Recipient to be added</param>
		public void Add(Recipient value)
		{
			List.Add(value);
		}

		/// <summary>
		/// Adds a Recipient with just an address to the keep
		/// </summary>
		/// <param name="address">The address of the Recipient</param>
		public void Add(string address)
		{
			this.Add(new Recipient(address));
		}

		/// <summary>
		/// Adds a Recipient object with a display name to the keep
		/// </summary>
		/// <param name="address">The address of the Recipient</param>
		/// <param name="displayName">The dispplay name of the Recipient</param>
		public void Add(string address, string displayName)
		{
			this.Add(new Recipient(address, displayName));
		}

        /// <summary>
        /// Adds a Recipient with a recipient type (e.g. Cc, Bcc) to the keep.
        /// </summary>
        /// <param name="address">The address of the Recipient</param>
        /// <param name="recipientType">The Recipient type</param>
        public void Add(string address, MapiMailMessage.RecipientType recipientType)
        {
            this.Add(new Recipient(address, recipientType));
        }

        /// <summary>
        /// Adds a Recipient with a recipient type (e.g. Cc, Bcc) to the keep.
        /// </summary>
        /// <param name="address">The address of the Recipient</param>
        /// <param name="displayName">The dispplay name of the Recipient</param>
        /// <param name="recipientType">The Recipient type</param>
        public void Add(string address, string displayName, MapiMailMessage.RecipientType recipientType)
        {
            this.Add(new Recipient(address, displayName, recipientType));
        }

        /// <summary>
        /// Gets the recipient at the specified index
        /// </summary>
        public Recipient this[int index]
		{
			get
			{
				return (Recipient) List[index];
			}
		}

		/// <summary>
		/// The caller owns the returned block and must dispose it to free the unmanaged memory.
		/// </summary>
		internal InteropRecipientCollection GetInteropRepresentation()
		{
			return new InteropRecipientCollection(this);
		}

		/// <summary>
		/// Owns an unmanaged array of MapiRecipDesc entries. Because this is a struct, every copy
		/// shares the same handle, and after one copy is disposed the others point at freed memory.
		/// </summary>
		internal struct InteropRecipientCollection : IDisposable
		{
			IntPtr _handle;
			int _count;

			public InteropRecipientCollection(RecipientCollection outer)
			{
				_count = outer.Count;

				// An empty collection allocates nothing. Handle is then IntPtr.Zero and Dispose
				// does nothing.
				if(_count == 0)
				{
					_handle = IntPtr.Zero;
					return;
				}

				int structSize = Marshal.SizeOf(typeof(MapiMailMessage.MAPIHelperInterop.MapiRecipDesc));
				// One block holds all entries back to back. With 3 recipients it is 3 times
				// structSize bytes.
				_handle = Marshal.AllocHGlobal(_count*structSize);

				IntPtr currentPtr = _handle;

				foreach(Recipient rec in outer)
				{
					// Passing false skips freeing an old structure, since freshly allocated memory
					// holds none.
					Marshal.StructureToPtr(rec.GetInteropRepresentation(), currentPtr, false);
					// The address is advanced through a long so that 64-bit pointers are not
					// truncated.
					unchecked{currentPtr = (IntPtr)((long)currentPtr + structSize);}
				}
			}

			public IntPtr Handle { get { return _handle; } } 

			public void Dispose()
			{
				if(_handle != IntPtr.Zero)
				{
					Type structureType = typeof(MapiMailMessage.MAPIHelperInterop.MapiRecipDesc);
					int structSize = Marshal.SizeOf(structureType);
					IntPtr currentPtr = _handle;

					// Each entry is destroyed first to free the strings that StructureToPtr
					// allocated for it. The block itself is freed only after that.
					for(int i = 0; i < _count; i++)
					{
						Marshal.DestroyStructure(currentPtr, structureType);
						unchecked{currentPtr = (IntPtr)((long)currentPtr+structSize);}
					}

					Marshal.FreeHGlobal(_handle);
					// Clearing the handle makes a repeated Dispose on this same copy a no-op.
					_handle = IntPtr.Zero;
					_count = 0;
				}
			}
		}
	}
}
