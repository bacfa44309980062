/*
 * Checks that ReadOnlyArray reads and writes through to the wrapped array or list, not a copy, and
 * that a sized instance starts zeroed.
 */
using System.Collections.Generic;
using Pribenex.NanoDB;
using Xunit;

public class ReadOnlyArrayTests
{
  [Fact]
  public void ArrayViewShowsLaterChanges()
  {
    var items = new[] { 1, 2, 3 };
    var view = new ReadOnlyArray<int>(items);
    items[1] = 5;
    Assert.Equal(3, view.Length);
    Assert.Equal(5, view[1]);
    Assert.Equal(new[] { 1, 5, 3 }, view);
  }

  [Fact]
  public void ListViewFollowsList()
  {
    var items = new List<string> { "a" };
    var view = new ReadOnlyArray<string>(items);
    items.Add("b");
    // Writing through the view changes the list.
    view[0] = "c";
    Assert.Equal(2, view.Length);
    Assert.Equal("c", items[0]);
    Assert.Equal("b", view[1]);
    Assert.Equal(new[] { "c", "b" }, view);
    // A list-backed view returns no array.
    Assert.Null(view.GetArray());
  }

  [Fact]
  public void SizedArrayIsFilledByOwner()
  {
    // Starts with two default zeros.
    var view = new ReadOnlyArray<int>(2);
    Assert.Equal(new[] { 0, 0 }, view);
    view[1] = 7;
    Assert.Equal(new[] { 0, 7 }, view.GetArray());
  }
}
