using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Titanium.XnaGameEngine
{
    /// <summary>
    /// Encapsulates a simple point light or directional light or spot.
    /// Point lights are really simple, as they lack direction (the
    /// affected areas are in the boundaries of a sphere centered in
    /// the position of the light.
    /// Directional lights have direction and Position==Direction,
    /// there is no falloff.
    /// Spot lights have all: direction (first third) position (middle third)
    /// and Range (last third)
    /// </summary>
    public class Light
    {
        /// <summary>
        /// Create a directional light
        /// </summary>
        /// <param name="color">Light's color</param>
        /// <param name="direction">Light's direction</param>
        public Light(Vector3 color, Vector3 direction)
            : this(LightType.Directional,color,direction,direction,0.0f)
        {
        }

        /// <summary>
        /// Create a spot light
        /// </summary>
        /// <param name="color">Light's color</param>
        /// <param name="position">Light's position (apex of the spot)</param>
        /// <param name="direction">Light's direction</param>
        /// <param name="radius">Range of effect</param>
        public Light(Vector3 color, Vector3 position, Vector3 direction, float radius)
            : this(LightType.Spot, color, position, direction, radius)
        {
        }

        /// <summary>
        /// Create a point light
        /// </summary>
        /// <param name="color">Color</param>
        /// <param name="position">Light's position</param>
        /// <param name="radius">Range of effect</param>
        public Light(Vector3 color, Vector3 position, float radius)
            : this(LightType.Point, color, position, Vector3.Zero, radius)
        {
        }

        /// <summary>
        /// Constructs any type of light
        /// </summary>
        /// <param name="lightType"></param>
        /// <param name="color"></param>
        /// <param name="position"></param>
        /// <param name="direction"></param>
        /// <param name="radius"></param>
        public Light(LightType lightType, Vector3 color, Vector3 position,
            Vector3 direction, float radius)
        {
            // A directional light stores its direction in both Position and Direction and gets
            // Range 0, so it has no falloff distance.
            this.LightType = lightType;
            this.Color = color;
            this.Position = position;
            this.Direction = direction;
            this.Range = radius;

            // Every new light starts enabled whichever constructor was used.
            this.Enabled = true;
        }

        /// <summary>
        /// Type of the light
        /// </summary>
        public LightType LightType;
        
        /// <summary>
        /// Position of the light
        /// </summary>
        public Vector3 Position;

        /// <summary>
        /// Color of the light
        /// </summary>
        public Vector3 Color;

        /// <summary>
        /// Direction of the light
        /// </summary>
        public Vector3 Direction;

        /// <summary>
        /// Range of the light
        /// </summary>
        public float Range;

        /// <summary>
        /// Enabled or disabled
        /// </summary>
        public bool Enabled;
    }

    /// <summary>
    /// Info about the lights ready to use
    /// </summary>
    public class LightInfo
    {
        /// <summary>
        /// Creates an empty light info
        /// </summary>
        public LightInfo()
        {
        }

        /// <summary>
        /// How many directional lights are there
        /// </summary>
        public byte DirectionalLightCount;

        /// <summary>
        /// The directional lights
        /// </summary>
        public Light[] DirectionalLights;

        /// <summary>
        /// How many point lights are there
        /// </summary>
        public byte PointLightCount;

        /// <summary>
        /// The point lights
        /// </summary>
        public Light[] PointLights;

        /// <summary>
        /// How many spot lights are there
        /// </summary>
        public byte SpotLightCount;

        /// <summary>
        /// The spot lights
        /// </summary>
        public Light[] SpotLights;

        /// <summary>
        /// The scene's ambient color
        /// </summary>
        public Vector3 AmbientColor;
    }
}
