/*
 * Lets outside code read a given array or List<T> while only this assembly can write to it; the
 * constructors keep the given collection rather than a copy, and listMode picks which backing
 * field each member uses.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Pribenex.NanoDB
{
  public class ReadOnlyArray<T> : IEnumerable<T>
  {
    private readonly T[] array;
    private readonly List<T> list;
    private readonly bool listMode;

    public int Length { get { return listMode ? list.Count : array.Length; } }

    #region Array-Delegates
    public T this[int index]
    {
      get { return listMode ? list[index] : array[index]; }
      internal set { if (listMode) list[index] = value; else array[index] = value; }
    }
    #endregion

    internal ReadOnlyArray(T[] elements)
    {
      array = elements;
    }

    internal ReadOnlyArray(List<T> elements)
    {
      list = elements;
      listMode = true;
    }

    /// <summary>
    /// Every slot starts as default(T), so a size of 3 gives three default elements.
    /// </summary>
    internal ReadOnlyArray(int size)
    {
      array = new T[size];
    }

    public IEnumerator<T> GetEnumerator()
    {
      return listMode ? list.GetEnumerator() : ((IEnumerable<T>)array).GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }

    /// <summary>
    /// In list mode the array field is never assigned, so this returns null.
    /// </summary>
    internal T[] GetArray()
    {
      return array;
    }
  }
}
