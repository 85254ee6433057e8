/*
 * Declares an empty internal attribute, applied in this assembly as [key].
 */
using System;

namespace React.New.VelvaTec.Call.Clases
{
    class keyAttribute : Attribute
    {
    }
}
