/*
 * Constant leaf that returns its stored value, ignoring the evaluation context.
 */
using Aerobool.Interface;

namespace Aerobool.Expressions;

public class ValueExpression(object value) : IExpression
{
    public object Value { get; set; } = value;

    public object Evaluate(object context) => Value;
}
