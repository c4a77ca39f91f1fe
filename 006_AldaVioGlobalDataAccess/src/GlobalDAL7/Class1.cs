/*
 * Declares an empty public class whose only member is a parameterless constructor.
 */
namespace GlobalDAL7
{
    public class Class1
    {
        public Class1()
        {
        }
    }
}
