/*
 * Two-string record pairing a codigo with its forma_farmaceutica text.
 */
namespace Entidades
{
    public class FormaFarmaceutica
    {
        public string codigo { get; set; }
        public string forma_farmaceutica { get; set; }
    }
}
