using System;
using System.Linq.Expressions;

namespace DataModel.Aspect
{
    /// <summary>
    /// Defines an attribute that allows a property to be searchable in database
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class SearchableAttribute : Attribute
    {
        //
        // Summary:
        //     this is the db entity name that collection would be mapped to
        public string EntityName { get; set; }

        //
        // Summary:
        //     this is the function to use for creating a custom WHERE-like expression.
        public string ExpressionCreateFuncName { get; set; }


        //
        // Summary:
        //     Represents an expression that creates new expression
        //     while allowing for binding and parameter values.This can use parameter expresion as paramater field
        //     for example on method cosuming this func can look like this 
        //     <code>
        //       var QueryParam = Expression.Parameter(typeof(UserPatientAlert), "x");
        //       var memExpCy = Expression.Property(QueryParam, typeof(UserPatientAlert).GetProperty("Date"));
        //       var queryExpr = Expression.MakeBinary(ExpressionType.GreaterThanOrEqual, memExpCy, Expression.Constant(DateTime.Now, typeof(Nullable<DateTime>));
        //     </code>
        public delegate BinaryExpression ExpressionCreateDelegate(ParameterExpression parameter, Type dmoPropertyType, object value);
    }
}
