namespace MindFusion.FlowChartX
{
	/// <summary>
	/// Values that specify how to indicate which objects are currently selected in the <see cref="FlowChart"/>.
	/// </summary>
	public enum ESelStyle
	{
		/// <summary>
		/// The selected object will be indicated only by the selection handles that <see cref="FlowChart"/>
		/// shows around the object.
		/// </summary>
		sstInvisible,

		/// <summary>
		/// Currently selected objects are indicated only by selection handles which have rectangular shape.
		/// </summary>
		sstSquareHandles,

		/// <summary>
		/// Currently selected objects are indicated by a dash-dot rectangle drawn around the object's area.
		/// </summary>
		sstDashFrame,

		/// <summary>
		/// Currently selected objects are indicated by a hatch pattern drawn over the object's area.
		/// </summary>
		sstHatchFrame,
		
		/// <summary>
		/// Same as <b>sstSquareHandles</b> but the handles are drawn with hatch brushes.
		/// </summary>
		sstHatchHandles,
		
		/// <summary>
		/// Same as <b>sstSquareHandles</b> but the handles are drawn with dense hatch brushes.
		/// </summary>
		sstHatchHandles2,
		
		/// <summary>
		/// Same as <b>sstSquareHandles</b> but the handles are drawn with wide diagonal hatch brushes.
		/// </summary>
		sstHatchHandles3
	}

	/// <summary>
	/// Values that specify how to render shadows underneath the items on the chart.
	/// </summary>
	public enum EShadowsStyle
	{
		/// <summary>
		/// Items are rendered with no shadow.
		/// </summary>
		shdNone,
		
		/// <summary>
		/// The shadow of the item appears one level underneath the item and overlays
		/// all other items.
		/// </summary>
		shdOneLevel,

		/// <summary>
		/// The shadow of the item appears one level underneath the item in its level.
		/// </summary>
		shdZOrder
	}

	/// <summary>
	/// Values that specify when to show anchor points during interactive actions.
	/// </summary>
	public enum EShowAnchors
	{
		/// <summary>
		/// All the anchors of the active node are always visible.
		/// </summary>
		saAlways,
		
		/// <summary>
		/// Anchors are never visible. The user can still connect links to nodes,
		/// since each node has a center anchor point.
		/// </summary>
		saNever,

		/// <summary>
		/// Anchors are visible when the shape of the active node is empty. For nodes with closed
		/// shapes, the anchors are visible when the mouse points is over the node. For nodes with open
		/// shapes, the anchors are visible when the mouse point is over the node's boundary.
		/// </summary>
		saAuto
	}

	/// <summary>
	/// Values that specify when a link is connected to a node.
	/// </summary>
	public enum ESnapToAnchor
	{
		/// <summary>
		/// Links are connected to the anchors of a node when they are created, but not when they are modified
		/// (see <see cref="HitTestData.AllowLinkReconnect"/>).
		/// </summary>
		saOnCreate,
		
		/// <summary>
		/// Links are connected to the anchors of a node both when created and modified. 
		/// </summary>
		saOnCreateOrModify
	}

	/// <summary>
	/// Values that specify how the caption of a table node will be rendered.
	/// </summary>
	public enum ETableStyle
	{
		/// <summary>
		/// The caption appears at the top of the table node in a separate sub-node.
		/// </summary>
		tsRect,

		/// <summary>
		/// The caption appears inside the first row of the table.
		/// </summary>
		tsRoundRect
	}

	/// <summary>
	/// Specifies how text is vertically aligned.
	/// </summary>
	enum ETextLayoutVAlign : int
	{
		/// <summary>
		/// Text is positioned at the top of its rectangle.
		/// </summary>
		tlvaTop,

		/// <summary>
		/// Text is center aligned in its rectangle.
		/// </summary>
		tlvaCenter,

		/// <summary>
		/// Text is positioned at the bottom of its rectangle.
		/// </summary>
		tlvaBottom
	};
}
