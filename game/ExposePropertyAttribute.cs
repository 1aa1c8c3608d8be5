/*
 * Defines a marker attribute that carries no data and can be placed only on properties.
 */
using System;

[AttributeUsage(AttributeTargets.Property)]
public class ExposePropertyAttribute : Attribute
{
}
