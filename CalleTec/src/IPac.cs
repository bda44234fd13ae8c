/*
 * Contract with two factory methods, one typed ateb and one returning object.
 */
namespace CalleTec
{
    public interface IPac
    {
        ateb Pac_Ateb();

        object Pac_Ecodex();

    }
}
