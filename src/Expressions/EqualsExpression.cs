/*
 * Reports whether two operand results, evaluated on one context, are equal.
 */
using Aerobool.Interface;

namespace Aerobool.Expressions;

public class EqualsExpression(IExpression left, IExpression right) : IExpression
{
    public IExpression Left { get; set; } = left;

    public IExpression Right { get; set; } = right;

    public object Evaluate(object context)
    {
        // Static object.Equals: both null counts as equal.
        return Equals(Left.Evaluate(context), Right.Evaluate(context));
    }
}
