/*
 * Contract for per-frame controllers that can be switched on or off and ordered by UpdateOrder.
 */
namespace Titanium.XnaGameEngine.Controllers
{
    public interface IController
    {
        // Controller status
        bool Enabled { get; set; }

        void Update(Microsoft.Xna.Framework.GameTime gameTime);

        int UpdateOrder { get; }
    }
}
