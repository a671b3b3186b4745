using System.Xml.Serialization;

/// <summary>
/// Wrapper class for array tables. Used for 'pretty printing' array tables.
/// </summary>
public class ItemTable<IT> where IT : struct
{
    /// <summary>
    /// Count and the indexer read Rows directly, so a table with null Rows throws.
    /// </summary>
    public IT[] Rows;

    public int Count
    {
        get
        {
            return Rows.Length;
        }
    }

    /// <summary>
    /// Returns the same array, not a copy, so edits through either side are shared.
    /// </summary>
    public static implicit operator IT[](ItemTable<IT> table)
    {
        return table.Rows;
    }

    public static implicit operator ItemTable<IT>(IT[] rows)
    {
        return new ItemTable<IT>()
        {
            Rows = rows
        };
    }

    public IT this[int index] {
        get { return Rows[index]; }
        set { Rows[index] = value; }
    }
}
