/*
 * Declares an empty class that has only a parameterless constructor and no other members.
 */
namespace LanroRix
{
    class WebComunication
    {
        public WebComunication()
        {
        
        }

    }
}
