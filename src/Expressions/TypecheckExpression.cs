/*
 * Tests whether the left result's runtime type is assignable to the Type the right operand
 * returns.
 */
using Aerobool.Interface;

namespace Aerobool.Expressions;

public class TypecheckExpression(IExpression left, IExpression right) : IExpression
{
    public IExpression Left { get; set; } = left;

    public IExpression Right { get; set; } = right;

    public object Evaluate(object context)
    {
        var left = Left.Evaluate(context);
        var right = Right.Evaluate(context);

        if (right is not Type type)
        {
            throw new ArgumentException("Right expression must return a type");
        }

        // String against typeof(object) gives true; a null left value throws
        // NullReferenceException.
        return type.IsAssignableFrom(left.GetType());
    }
}
