/*
 * Root of the serialized plugin definitions. Clone uses MemberwiseClone, so nested definitions and
 * lists stay shared between the copy and its source.
 */
using System;
using UnityEngine;

public class BasePluginDefinition : ICloneable
{
	public BasePluginDefinition()
	{}

    public bool EqualByProperties<T>(T aBaseDefinition)
    { 
        return true;
    }

	public object Clone()
	{
		return this.MemberwiseClone();
	}
}
