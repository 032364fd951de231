/*
 * Runs once per process to obtain a native cooking interface, create default cooking parameters
 * and set up a native error stream, all kept in static fields for the assembly.
 */
namespace galdador.PhysX
{
    public unsafe class CookingInterface
    {
        internal static NxCookingInterface* ptr;
        internal static CookingParams @params;
        internal static giNxErrorStream* errorstr;
		
		    public static CookingParams CookingParams {
            get { return @params; }
        }
		
        static CookingInterface()
        {

            ptr = Module1.NxGetCookingLib(34078976);
            @params = new CookingParams();

            giNxErrorStream* _errorstr = (giNxErrorStream*) Module1.@new(8u);

            try
            {
                // A failed allocation leaves errorstr null instead of initializing it.
                errorstr = (_errorstr == null) ? null : Module1.InitErrorStream(_errorstr, new ErrorStream());
            }
            catch
            {
                // Frees the raw 8-byte allocation if initialization throws, then rethrows.
                Module1.delete((void*) _errorstr);
                throw;
            }
        }
    }
}
