/*
 * Attribute with no members that may be placed on fields only.
 */
using System;

[AttributeUsage(AttributeTargets.Field)]
public class DontSaveFieldAttribute : Attribute
{
}
