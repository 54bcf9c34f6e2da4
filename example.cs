#:project WSUniversalLib

using System;
using System.Globalization;

// Usage: dotnet run example.cs -- productType materialType count width length
int result = WSUniversalLib.Calculation.GetQuantityForProduct(
    int.Parse(args[0]), int.Parse(args[1]), int.Parse(args[2]),
    float.Parse(args[3], CultureInfo.InvariantCulture), float.Parse(args[4], CultureInfo.InvariantCulture));

Console.WriteLine(result);
