/*
 * PropertyAttribute that carries a row type and optional row names.
 */
using System;
using UnityEngine;

public class TableTestAttribute : PropertyAttribute
{
    public Type RowType;
    public string[] RowNames;

    public TableTestAttribute(Type rowType)
    {
        RowType = rowType;
    }
}
