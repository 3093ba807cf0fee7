using

	System;
using
	System.Collections;
using
	System.Security.Permissions;


namespace Infragistics.Web.AppStyling
{
	/// <summary>
	///		<b>Beta: AppStyling Framework v[*VERSIONSTRING*]</b>
	///		<para>
	///			The ChunksCollection is a Collection that contains <see cref="Chunk"/> objects.
	///		</para>
	/// </summary>
	/// <remarks>
	///		<b>Beta: AppStyling Framework v[*VERSIONSTRING*]</b>
	///		<para>
	///			The ChunksCollection is a Collection that contains <see cref="Chunk"/> objects.
	///		</para>
	/// </remarks>
	internal class ChunksCollection : System.Collections.CollectionBase
	{
		#region Constructor


		/// <summary>
		/// Initializes a new ChunksCollection instance
		/// </summary>
		internal ChunksCollection()
		{
		}


		#endregion // Constructor

		#region Methods

		#region AddRange
		/// <summary>
		/// Adds the specified array of <see cref="Chunk"/> Object
		/// </summary>
		/// <param name="chunks">The array of chunks.</param>
		internal void AddRange(Chunk[] chunks)
		{
			// All chunks are checked before any is added, so a rejected call leaves the collection
			// unchanged.
			foreach (Chunk chunk in chunks)
			{
				if (this.List.Contains(chunk))
					throw new ArgumentException("Control is already in the collection");
			}

			foreach (Chunk chunk in chunks)
				this.List.Add(chunk);
		}
		#endregion // AddRange

		#endregion // Methods

		#region Indexer

		/// <summary>
		///		<b>Beta: AppStyling Framework v[*VERSIONSTRING*]</b>
		///		<para>
		///			The indexer for this collection.
		///		</para>
		/// </summary>
		/// <remarks>
		///		<b>Beta: AppStyling Framework v[*VERSIONSTRING*]</b>
		///		<para>
		///			The indexer for this collection.
		///		</para>
		/// </remarks>
		internal Chunk this[int index]
		{
			get
			{
				// An index outside 0 to Count - 1 throws ArgumentOutOfRangeException from the
				// underlying list.
				return ((Chunk)List[index]);
			}
		}
		#endregion // Indexer
	}
}
