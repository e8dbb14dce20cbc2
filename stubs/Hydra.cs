// Stand-in for the Hydra package, which no registry here serves: the members that src/ calls.
using System.ComponentModel;
using System.Linq.Expressions;
using System.Reflection;

namespace Hydra.LinQ
{
    public static class ExpressionExtents
    {
        /// <summary>
        /// One expression, the AND of all, on a single parameter, so that a LINQ provider can translate it.
        /// </summary>
        public static Expression<Func<T, bool>> CombineWithAnd<T>(this IEnumerable<Expression<Func<T, bool>>> expressions)
        {
            ParameterExpression parameter = Expression.Parameter(typeof(T));
            Expression body = expressions
                .Select(e => new ParameterRebinder(e.Parameters[0], parameter).Visit(e.Body))
                .Aggregate((Expression)Expression.Constant(true), Expression.AndAlso);
            return Expression.Lambda<Func<T, bool>>(body, parameter);
        }

        private class ParameterRebinder(ParameterExpression from, ParameterExpression to) : ExpressionVisitor
        {
            protected override Expression VisitParameter(ParameterExpression node) => node == from ? to : node;
        }
    }
}

namespace Hydra.Enum.Extents
{
    public static class EnumExtents
    {
        /// <summary>
        /// The member's [Description] text, else its name.
        /// </summary>
        public static string GetDescription(this System.Enum value)
            => value.GetAttribute<DescriptionAttribute>()?.Description ?? value.ToString();

        /// <summary>
        /// The attribute on the member, or null.
        /// </summary>
        public static TAttribute? GetAttribute<TAttribute>(this System.Enum value) where TAttribute : System.Attribute
            => value.GetType().GetField(value.ToString())?.GetCustomAttribute<TAttribute>();
    }
}

namespace Hydra.Enum.Attribute
{
    [AttributeUsage(AttributeTargets.Field)]
    public class EnumDisplayOrderAttribute(int order) : System.Attribute
    {
        public int Order { get; } = order;
    }
}
