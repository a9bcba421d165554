/*
 * Declares an empty public class ClasesJson with no members.
 */
using Newtonsoft.Json;

namespace Entidades
{
    public class ClasesJson
    {
    }
}
