/*
 * Each call creates a new ateb or Ecodex; Pac_Ecodex returns its Ecodex typed as object.
 */
namespace CalleTec
{
    public class Pac : IPac
    {
        public ateb Pac_Ateb()
        {
            return new ateb();
        }

        public object Pac_Ecodex()
        {
            return new Ecodex();
        }
    }
}
