// Stand-in for the suite's licence service: it always refuses.
using PGNucleo;

namespace Host
{
    public static class Licencia
    {
        public static bool Concedida(PGModulo modulo)
        {
            return false;
        }
    }
}
