/*
 * Parses a decimal and an optional integer from the arguments, then prints the ToInt and Next
 * results.
 */
using System;
using Exchange.Extentions;

int? number = args.Length > 1 ? int.Parse(args[1]) : null;
Console.WriteLine(number.ToInt());
Console.WriteLine(decimal.Parse(args[0]).Next());
