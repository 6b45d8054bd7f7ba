/*
 * Declares an empty class, internal by default because no access modifier is given.
 */
using AForge.Controls;

namespace CALNEMEX.Model
{
    class SnapshotParams
    {
    }
}
