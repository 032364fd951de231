/*
 * Pairs a key with a name and a float value that the + and - operators change in place. Each
 * operator returns the same instance, so binding += 1 keeps the variable on the original object.
 */
using Microsoft.Xna.Framework.Input;

namespace Titanium.XnaGameEngine
{
	public class KeyBinding
	{
		Keys	key;
		string	bindingName;
		float	data;

		public KeyBinding(Keys key, string bindingName)
		{
			this.key = key;
			this.bindingName = bindingName;
		}

		public Keys Key
		{
			get { return key; }
		}
		
		public string BindingName
		{
			get { return bindingName; }
		}

		public float Data
		{
			get { return data; }
			set { data = value; }
		}
		
		public static KeyBinding operator +(KeyBinding binding1, float value)
		{
			binding1.data += value;
			return binding1;
		}

		public static KeyBinding operator -(KeyBinding binding1, float value)
		{
			binding1.data -= value;
			return binding1;
		}

		/// <summary>
		/// The int amount is widened to float before adding, so data 0.5 plus 2 gives 2.5.
		/// </summary>
		public static KeyBinding operator +(KeyBinding binding1, int value)
		{
			binding1.data += value;
			return binding1;
		}

		public static KeyBinding operator -(KeyBinding binding1, int value)
		{
			binding1.data -= value;
			return binding1;
		}
	}
}
