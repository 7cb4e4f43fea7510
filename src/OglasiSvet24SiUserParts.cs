/*
 * Declares two classes that have no members or behaviour.
 */
namespace Obsalin
{
    public class OglasiSvet24SiUserImages
    {
    }

    public class OglasiSvet24SiShowroomAddress
    {
    }
}
