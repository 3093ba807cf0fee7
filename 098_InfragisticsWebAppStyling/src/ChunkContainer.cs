using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Permissions;


namespace Infragistics.Web.AppStyling
{
	/// <summary>
	///		<b>Beta: AppStyling Framework v[*VERSIONSTRING*]</b>
	///		<para>
	///			The ChunkContainer is a ContainerControl that groups a collection of <see cref="Chunk"/> controls. It calculates the correct
	///			visible state and size for each Chunk.
	///		</para>
	/// </summary>
	/// <remarks>
	///		<b>Beta: AppStyling Framework v[*VERSIONSTRING*]</b>
	///		<para>
	///			The ChunkContainer is a ContainerControl that groups a collection of <see cref="Chunk"/> controls. It calculates the correct
	///			visible state and size for each Chunk.
	///		</para>
	/// </remarks>
	internal class ChunkContainer : AppStylingControlBase
	{
		// Member	variables
		private System.ComponentModel.Container components;
		private ChunksCollection	chunks;
		private Hashtable			groupBoxTable	= new Hashtable();


		public ChunkContainer() : base()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		#region Dispose
		/// <summary>
		///	Disposes the object and frees resources for the Garbage Collector.
		/// </summary>
		/// <param name="disposing">If true, called by user code. If false, called by run time from inside the finalizer</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// Detaches HiddenChanged from every chunk so disposed chunks no longer call back
				// into this container.
				UnhookChunkEvents();

				if( components != null )
					components.Dispose();
			}

			// This should be the last thing done in this override
			base.Dispose( disposing );
		}
		#endregion //Dispose

		#region Properties

		#region Chunks
		internal ChunksCollection Chunks
		{
			get
			{
				if (this.chunks == null)
					this.chunks = new ChunksCollection();

				return this.chunks;
			}
		}
		#endregion // Chunks

		#endregion // Properties

		#region Public Methods

		#region AddChunk
		/// <summary>
		/// Adds the specified control to a Chunk
		/// </summary>
		/// <param name="control">The <see cref="Control"/> to display in the new <see cref="Chunk"/></param>
		public void AddChunk(Control control)
		{
			Control[] controls = new Control[] { control };
			this.AddChunks(controls);
		}
		#endregion // AddChunk

		#region AddChunks
		/// <summary>
		/// Adds the specified controls to a new Chunk 
		/// </summary>
		/// <param name="controls"><see cref="Control"/> array object to be added into <see cref="Chunk"/></param>
		public void AddChunks(Control[] controls)
		{
			// A null or empty array adds nothing and triggers no layout.
			if ((controls == null) || (controls.Length == 0))
				return;

			// Unhook the chunk events because we do not want to 
			// perform the expensive operation of laying out the 
			// chunks multiple times while adding each chunk.
			this.UnhookChunkEvents();

			Chunk[] chunks = new Chunk[controls.Length];

			for (int i = 0; i < controls.Length; i++)
			{
				Control c = controls[i];

				Chunk chunk = new Chunk();
				chunk.Text = c.Text;
				chunk.Control = c;

				chunks[i] = chunk;


				chunk.HiddenChanged += new EventHandler(this.chunk_HiddenChanged);
			}

			// Throws before any chunk is added if one is already in the collection.
			this.Chunks.AddRange(chunks);


			this.HookChunkEvents();

			this.LayoutChunks();
		}
		#endregion // AddChunks

		#region GetChunkFromControl
		/// <summary>
		/// Linear search that returns the first chunk hosting the control, or null if none does.
		/// </summary>
		internal Chunk GetChunkFromControl(Control control)
		{
			foreach (Chunk chunk in this.Chunks)
			{
				if (chunk.Control == control)
					return chunk;
			}

			return null;
		}
		#endregion // GetChunkFromControl

		#region GetPreferredSize
		/// <summary>
		/// The width is the sum of the expanded widths of all visible chunks, that is, the room
		/// needed to show everything expanded. The height follows each chunk's current state.
		/// </summary>
		public Size GetPreferredSize()
		{
			// Update the chunk sizes to make sure that
			// they are prepared to report their minimum width
			//
			this.UpdateChunkSizes();

			int maxHeight		= 0;
			int totalWidth		= 0;

			foreach (Chunk c in this.Chunks)
			{
				if (!c.Hidden)
				{
					Size pref = c.GetPreferredSize();
					maxHeight		= Math.Max(pref.Height, maxHeight);

					totalWidth = totalWidth + c.GetPreferredSizeExpanded().Width;
				}
			}

			return new Size(totalWidth, maxHeight);
		}
 
		#endregion GetPreferredSize

		#region UpdateChunkSizes
		internal void UpdateChunkSizes()
		{
			// Ensure that our chunks are properly
			// displaying their appropriate signs.
			// indicator
			//
			foreach (Chunk c in this.Chunks)
			{
				c.UpdateSize();
			}
		}
		#endregion UpdateChunkSizes

		#endregion // Public Methods

		#region Private methods

		#region GetChunkWidth
		/// <summary>
		/// Collapses the last collapsedChunks positions in the list, counting hidden chunks too.
		/// With 4 chunks and collapsedChunks 1, index 3 is collapsed and indices 0 to 2 are
		/// expanded. A hidden chunk at a collapsed index saves no width.
		/// </summary>
		private int GetChunkWidth(int collapsedChunks)
		{
			int width = 0;
			int expandedIndex = this.Chunks.Count - 1 - collapsedChunks;

			for (int i = this.Chunks.Count - 1; i >= 0; i--)
			{
				Chunk c = this.Chunks[i];

				if (!c.Hidden)
				{
					if (i <= expandedIndex)
						width = width + c.GetPreferredSizeExpanded().Width;
					else
						width = width + c.GetPreferredSizeCollapsed().Width;
				}
			}

			return width;
		}
		#endregion // GetChunkWidth

		#region HookChunkEvents

		private void HookChunkEvents()
		{
			foreach (Chunk chunk in this.Chunks)
				chunk.HiddenChanged += new EventHandler(this.chunk_HiddenChanged);
		}

		#endregion HookChunkEvents

		#region LayoutChunks
		private void LayoutChunks()
		{
			this.SetChunkExpansionStates();

			int totalWidth = 0;
			foreach (Chunk chunk in this.Chunks)
			{
				if (chunk.Hidden == false)
				{
					// Make sure the chunks are added to this class.
					if (!this.Controls.Contains(chunk))
						this.Controls.Add(chunk);

					// Visible chunks are placed left to right with no gap. Hidden chunks get no
					// position and add no width.
					chunk.Location = new Point(totalWidth, 0);
					totalWidth += chunk.Width;
					chunk.Height = this.Height;
				}
			}
		}
 
		#endregion LayoutChunks

		#region SetChunkExpansionStates
		private void SetChunkExpansionStates()
		{
			int overage = 0;
			int chunkWidth;
			// The int.MaxValue start forces at least one measurement. Each pass measures with
			// overage chunks collapsed and then increments, so after the loop overage is one too
			// high. With widths 700, 550 and 450 for 0, 1 and 2 collapsed and a container 500
			// wide, the loop exits at 3 and the decrement gives 2. If nothing fits, the result is
			// Count and every chunk collapses.
			for (chunkWidth = int.MaxValue; chunkWidth > this.Width && overage <= this.Chunks.Count; chunkWidth = GetChunkWidth(overage), overage++)
				;

			overage--;

			int lastExpandedIndex = this.Chunks.Count - 1 - overage;

			// Hidden chunks keep whatever expansion state they had.
			for (int i = this.Chunks.Count - 1; i >= 0; i--)
			{
				Chunk c = this.Chunks[i];

				if (!c.Hidden)
				{
					if (i <= lastExpandedIndex)
						c.Expanded = true;
					else
						c.Expanded = false;
				}
			}
		}
		#endregion // SetChunkExpansionStates

		#region UnhookChunkEvents

		private void UnhookChunkEvents()
		{
			// ChunkHandle events are hooked because we need
			// to resize the chunks and recalculate the window
			// dimentions when the chunk visibility changes.
			//
			foreach (Chunk chunk in this.Chunks)
				chunk.HiddenChanged -= new EventHandler(this.chunk_HiddenChanged);
		}

		#endregion UnhookChunkEvents

		#endregion // Private methods

		#region Event handlers

		#region ChunkContainer_Resize
		private void ChunkContainer_Resize(object sender, System.EventArgs e)
		{
			this.LayoutChunks();
		}
		#endregion // ChunkContainer_Resize

		#region ChunkSizeChanged
		private void ChunkSizeChanged(object sender, EventArgs e)
		{
			this.LayoutChunks();
		}
		#endregion // ChunkSizeChanged

		#region chunk_HiddenChanged
		private void chunk_HiddenChanged(object sender, EventArgs e)
		{
            this.LayoutChunks();
		}
		#endregion // chunk_HiddenChanged

		#endregion // Event handlers

		#region Control Overrides

		#region OnControlAdded
		protected override void OnControlAdded(ControlEventArgs e)
		{
			// Every added control relays its size changes into a full relayout, so expanding or
			// collapsing one chunk reflows the rest.
			e.Control.SizeChanged += new EventHandler(this.ChunkSizeChanged);
		}
		#endregion //OnControlAdded

		#region OnControlRemoved
		protected override void OnControlRemoved(ControlEventArgs e)
		{
			e.Control.SizeChanged -= new EventHandler(this.ChunkSizeChanged);
		}
		#endregion //OnControlRemoved

		#endregion // Control Overrides

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ChunkContainer));
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "ChunkContainer";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.TabIndex = ((int)(resources.GetObject("$this.TabIndex")));
			this.Visible = ((bool)(resources.GetObject("$this.Visible")));
			this.Resize += new System.EventHandler(this.ChunkContainer_Resize);
		}

		#endregion
	}
}
