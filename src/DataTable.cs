using UnityEngine;

[System.Serializable]
public class DataTable<T> where T : struct
{
    //table row
    public T[] Rows;

    public DataTable()
    {

    }
    public int Count
    {
        get
        {
            // Reads Rows.Length directly, so check the table with the bool conversion first when
            // Rows may be null.
            return Rows.Length;
        }
    }

    // or does (bool)table
    // if(DataTable{songstable} works
    // It might work but then you could put objects into if statements if(myplayer) that would not be appropriate
    public static implicit operator bool(DataTable<T> table)
    {
        // True only when Rows is set; an empty array still converts to true.
        return table.Rows == null ? false : true;

    }
    //to access [] inside an object
    public static implicit operator T[](DataTable<T> table)
    {
        return table.Rows;
    }
    /// <summary>
    /// Wraps the given array without copying it, so writes through the indexer change the caller's
    /// array.
    /// </summary>
    public static implicit operator DataTable<T>(T[] rows)
    {
        return new DataTable<T> { Rows = rows };
    }

    public T this[int index]
    {
        get { return Rows[index]; }
        set { Rows[index] = value; }
    }
} 
