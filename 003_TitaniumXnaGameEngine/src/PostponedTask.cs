/*
 * Declares a parameterless delegate type with no return value.
 */
namespace Titanium.XnaGameEngine
{
    public delegate void PostponedTask();
}
