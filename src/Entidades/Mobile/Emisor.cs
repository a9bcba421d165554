/*
 * Declares an issuer type with no members in the mobile namespace.
 */
namespace Entidades.Mobile
{
    public class Emisor
    {
    }
}
