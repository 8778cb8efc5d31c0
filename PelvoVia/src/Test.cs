/*
 * Declares an empty class that is visible only inside its own assembly.
 */
namespace PelvoVia
{
    class Test
    {
    }
}
