/*
 * Prints whether the first two command-line arguments are equal, whether they differ, and whether
 * the first matches the type the third names.
 */
#:project src/Aerobool.csproj
#:property PublishAot=false
using Aerobool.Expressions;

// Text that int.TryParse accepts becomes a boxed int, so "05" yields 5; any other text stays a
// string.
object Parse(string text) => int.TryParse(text, out var number) ? number : text;

var left = new ValueExpression(Parse(args[0]));
var equals = new EqualsExpression(left, new ValueExpression(Parse(args[1])));
Console.WriteLine($"{args[0]} equals {args[1]}: {equals.Evaluate(null)}");
Console.WriteLine($"{args[0]} differs from {args[1]}: {new NotExpression(equals).Evaluate(null)}");
try
{
    var typecheck = new TypecheckExpression(left, new ValueExpression(Type.GetType(args[2])));
    Console.WriteLine($"{args[0]} is {args[2]}: {typecheck.Evaluate(null)}");
}
catch (ArgumentException error)
{
    Console.WriteLine(error.Message);
}
