/*
 * Negates the boolean result of one subexpression, rejecting any non-boolean result.
 */
using Aerobool.Interface;

namespace Aerobool.Expressions;

public class NotExpression(IExpression expression) : IExpression
{
    public IExpression Expression = expression;

    public object Evaluate(object context)
    {
        var value = Expression.Evaluate(context);
        // A null result also fails this pattern and throws.
        if (value is not bool b)
        {
            throw new ArgumentException("Expression must return a boolean value");
        }

        return !b;
    }
}
