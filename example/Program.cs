/*
 * Wraps the arguments in a ReadOnlyArray, adds a word, then prints the view's length and items.
 */
using System;
using System.Collections.Generic;
using Pribenex.NanoDB;

class Program
{
  static void Main(string[] args)
  {
    var words = new List<string>(args);
    var view = new ReadOnlyArray<string>(words);
    // Added after wrapping; the view follows the list, so it shows this word.
    words.Add("end");
    Console.WriteLine(view.Length);
    foreach (var word in view)
    {
      Console.WriteLine(word);
    }
  }
}
