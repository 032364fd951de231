using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Titanium.XnaGameEngine.Controllers
{
    /// <summary>
    /// Base for logic that runs on one attached scene node each update, and only while the engine
    /// window is active.
    /// </summary>
    public abstract class Controller : IController
    {
		protected TXnaGE	engine=null;
		protected SceneNode	controlledNode=null;

		public abstract void ControllerAction(GameTime gameTime);
		
		public Controller(TXnaGE engine)
		{
			this.engine = engine;
		}

		/// <summary>
		/// Assigns a node.  Since node needs and keeps a reference to the controller itself, leave that
		/// updating to the scene node.
		/// </summary>
		public virtual void AttachNode(SceneNode node)
		{
			// The field is cleared before the old node detaches, so if the node calls back into
			// DetachNode, the detach is not repeated.
			if (controlledNode != null)
			{
				SceneNode	previousNode=controlledNode;
				controlledNode = null;
				previousNode.DetachController(this);
			}
			node.AttachController(this);
			controlledNode = node;
		}
		
		/// <summary>
		/// Detaches the controlled node.
		/// </summary>
		public virtual void DetachNode()
		{
			if (controlledNode != null)
			{
				SceneNode	previousNode=controlledNode;
				controlledNode = null;
				previousNode.DetachController(this);
			}
		}

		/// <summary>
		/// Set when the controlled state has changed. Subclasses use it to rebuild derived data
		/// once, then clear it.
		/// </summary>
		internal bool isDirty=true;
		
		// Properties
		bool isEnabled=true;
		public bool Enabled
		{
			get { return isEnabled; }
			set { isEnabled = value; }
		}
		
		int	updateOrder=3;
		/// <summary>
		/// This method gets called only if conditions are met:
		/// 1) Controller is enabled.
		/// 2) Outer window associated with engine is active.
		/// These conditions prevent updating of controller when it should not, i.e. enabled = false;
		/// or we are playing a game and user tabbed to a different application.
		/// </summary>
		public void Update(GameTime gameTime)
		{
			// Nothing runs until a node is attached. It also stops while the game window is
			// inactive, such as after alt-tab.
			if (isEnabled && controlledNode != null && controlledNode.Engine.IsActive)
				ControllerAction(gameTime);
		}

		public int UpdateOrder
		{
			get { return updateOrder; }
		}
    }
}
