/*
 * Declares an internal class holding no state, with only an empty parameterless constructor.
 */
namespace ClrNamespace
{
    class PrzykladowaKlasa
    {
        public PrzykladowaKlasa() { }
    }
}
