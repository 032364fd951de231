using System.Collections.ObjectModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Microsoft.Xna.Framework;
namespace galdador.PhysX
{
	/// <summary>
	/// Base class for dynamic and static actors.
	/// </summary>
	public partial class Actor : Tracked
	{


		internal object user;
		/// <summary>
		/// Gets or sets a user definable object that is associated with this Proxy.
		/// </summary>
		public object UserData { get { return user; } set { user = value; } }
		
		internal ByID First;
		
		/// <summary>
		/// Gets the scene that owns this actor.
		/// </summary>
		public Scene Scene{get{return Owner;}}
		private ReadOnlyCollection<Shape> shapelist;

        private static unsafe int counter;
		/// <summary>
		/// Lets corrupted-state exceptions raised in native code reach this method's handlers, so
		/// base cleanup can still run.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool a)
		{
			if(a)
			{
				// The finally runs base.Dispose(true) even if ReleaseManaged throws, and the
				// return skips the call below so the base is disposed only once.
				try
				{
            		ReleaseManaged();
					return;
				}
				finally
	        	{
		         	base.Dispose(true);	
     		    }
			}
			base.Dispose(a);		
		}
		
		Actor.ProxyActorFlags flags;
		/// <summary>
		/// Actor level flags.
		/// </summary>
		public Actor.ProxyActorFlags ActorFlags{get{return flags;}}

		Actor.ProxyBodyFlags bodyflags;
		/// <summary>
		/// Body flags.
		/// </summary>
		public Actor.ProxyBodyFlags BodyFlags{get{return bodyflags;}}

		/// <summary>
		/// Gets the shapes of this actor.
		/// </summary>
		public ReadOnlyCollection<Shape> Shapes{get{return shapelist;}}


		
		/// <summary>
		/// Flag views read through the native actor pointer they are given.
		/// </summary>
		public class ProxyActorFlags: BitFlags
		{
			
			internal unsafe ProxyActorFlags(NxActor* data): base(data){}
			

		}
		public class ProxyBodyFlags: BitFlags
		{
			
			internal unsafe ProxyBodyFlags(NxActor* data): base(data){}
			
		}
	}
}
