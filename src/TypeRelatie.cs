/*
 * A TypeCode with no members of its own; it only inherits the description.
 */
using System;

namespace DorneNo.Model
{
    public class TypeRelatie : TypeCode
    {
    }
}
