/*
 * Contract for expression tree nodes evaluated against a caller-supplied context object.
 */
namespace Aerobool.Interface;

public interface IExpression
{
    object Evaluate(object context);
}
