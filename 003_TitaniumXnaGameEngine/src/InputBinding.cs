/*
 * Registers key bindings by name and by key code. Adding a name twice throws from Dictionary.Add,
 * while a second binding for the same key replaces the first one in the array.
 */
using System.Collections.Generic;

namespace Titanium.XnaGameEngine
{
	public class InputBinding
	{
		Dictionary<string, int>	keyNameBindings=new Dictionary<string,int>();
		KeyBinding[]	keyBindings=new KeyBinding[255];

		public void AddBinding(KeyBinding binding)
		{
			keyNameBindings.Add(binding.BindingName, (int)binding.Key);
			keyBindings[(int)binding.Key] = binding;
		}
		
		public void RemoveBinding(KeyBinding binding)
		{
			keyNameBindings.Remove(binding.BindingName);
			keyBindings[(int)binding.Key] = null;
		}
	}
}
