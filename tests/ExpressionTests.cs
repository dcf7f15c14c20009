/*
 * Unit tests pin down how the expression types evaluate: values ignore the context, two nulls
 * count as equal, Not accepts only booleans, typechecks need a Type operand, and nested
 * expressions pass their context down to their children.
 */
using Aerobool.Expressions;
using Aerobool.Interface;
using Xunit;

namespace Aerobool.Tests;

/// <summary>
/// Returns the context it is given.
/// </summary>
public class ContextExpression : IExpression
{
    public object Evaluate(object context) => context;
}

public class ExpressionTests
{
    private static ValueExpression Value(object value) => new(value);

    [Fact]
    public void ValueReturnsItsValueWhateverTheContext()
    {
        var value = new object();
        // Assert.Same checks reference identity, so using a fresh object proves the very instance
        // is returned, not an equal one.
        Assert.Same(value, Value(value).Evaluate("context"));
    }

    [Fact]
    public void EqualsComparesByValueAndNullsMatch()
    {
        Assert.Equal(true, new EqualsExpression(Value(null), Value(null)).Evaluate(null));
        Assert.Equal(true, new EqualsExpression(Value(1), Value(1)).Evaluate(null));
        Assert.Equal(false, new EqualsExpression(Value(1), Value(2)).Evaluate(null));
    }

    [Fact]
    public void NotInvertsBooleansAndRejectsOtherResults()
    {
        Assert.Equal(false, new NotExpression(Value(true)).Evaluate(null));
        Assert.Throws<ArgumentException>(() => new NotExpression(Value(null)).Evaluate(null));
    }

    [Fact]
    public void TypecheckMatchesImplementedTypesAndRejectsNonType()
    {
        // A boxed 1 is an int, which implements IComparable, so the check accepts interfaces that
        // a value implements, not only its exact type.
        Assert.Equal(true, new TypecheckExpression(Value(1), Value(typeof(IComparable))).Evaluate(null));
        Assert.Equal(false, new TypecheckExpression(Value("a"), Value(typeof(int))).Evaluate(null));
        Assert.Throws<ArgumentException>(() => new TypecheckExpression(Value(1), Value("Int32")).Evaluate(null));
    }

    [Fact]
    public void NestedExpressionsHandTheContextDown()
    {
        var expression = new NotExpression(new EqualsExpression(new ContextExpression(), Value(5)));
        // Context 5 reaches ContextExpression, comparing it with Value(5) gives true, and Not
        // turns that into false.
        Assert.Equal(false, expression.Evaluate(5));
    }
}
