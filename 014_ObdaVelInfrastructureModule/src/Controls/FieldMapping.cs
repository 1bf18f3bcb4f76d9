/*
 * Turns a string member selector into a text-search predicate built as an expression tree, which
 * can be passed to a LINQ Where. The constructor stores a title and the selector. GetLamda wraps
 * the selector's body in Format, ToUpper and StringHelper.ToUnsign, then tests it against the
 * search text normalized the same way, using Contains or StartsWith.
 */
using System;
using System.Linq;

namespace ObdaVel.Infrastructure.Module.Controls
{
    public class FieldMapping<TFieldMap>
    {
        private string _Title;

        private System.Linq.Expressions.Expression<Func<TFieldMap, string>> MapInfo = null;
        public FieldMapping(string Title, System.Linq.Expressions.Expression<Func<TFieldMap, string>> map)
        {
            this.Title = Title;
            this.MapInfo = map;
        }

        /// <summary>
        /// Tạo điều kiện tìm kiếm StringContains của từ khóa tìm kiếm
        /// </summary>
        /// <param name="svalue">Từ khóa tìm kiếm</param>
        public System.Linq.Expressions.Expression<Func<TFieldMap, bool>> GetLamda(string svalue, bool isStartWith = false)
        {
            // Returns null instead of a predicate when there is no search text or no selector, so
            // callers must check before applying it.
            if (svalue == null || MapInfo == null)
                return null;

           
            // The keyword is normalized once here and embedded as a constant, while the member
            // value gets the same ToUpper-then-ToUnsign treatment inside the tree.
            svalue = ObdaVel.Infrastructure.Library.Utilities.StringHelper.ToUnsign(svalue.ToUpper());
            
            //Xây dựng function like
            System.Reflection.MethodInfo like;
            if (isStartWith)
                like = typeof(string).GetMethod("StartsWith", new Type[1] { typeof(string) });
            else
                like = typeof(string).GetMethod("Contains");

            //Xây dựng function toUpper
            System.Reflection.MethodInfo fmInfo = typeof(string).GetMethods().First(c => c.Name == "ToUpper");
            System.Reflection.MethodInfo formatInfo = typeof(string).GetMethods().First(c => c.Name == "Format");


            System.Reflection.MethodInfo toUnsign = typeof(ObdaVel.Infrastructure.Library.Utilities.StringHelper).GetMethods().First(c => c.Name == "ToUnsign");


            //Xây dựng Đối số
            System.Linq.Expressions.ConstantExpression svaluecodition = System.Linq.Expressions.Expression.Constant(svalue);
            System.Linq.Expressions.ConstantExpression format = System.Linq.Expressions.Expression.Constant("{0}");

            //Mapping member vào string
            System.Linq.Expressions.MethodCallExpression formatExpress = System.Linq.Expressions.Expression.Call(formatInfo, format, MapInfo.Body);
            System.Linq.Expressions.MethodCallExpression fmExpress = System.Linq.Expressions.Expression.Call(formatExpress, fmInfo);


            System.Linq.Expressions.MethodCallExpression toUnSign = System.Linq.Expressions.Expression.Call(toUnsign, fmExpress);


            // For selector x => x.Code and svalue "ab", the body becomes ToUnsign(Format("{0}",
            // x.Code).ToUpper()).Contains(ToUnsign("AB")), wrapped in a lambda over the selector's
            // own parameter so x stays bound.
            System.Linq.Expressions.MethodCallExpression fiExpress = System.Linq.Expressions.Expression.Call(toUnSign, like, svaluecodition);

            //Xây dựng yêu cầu 
            System.Linq.Expressions.Expression<Func<TFieldMap, bool>> lamda
                = System.Linq.Expressions.Expression.Lambda<Func<TFieldMap, bool>>(fiExpress, MapInfo.Parameters[0]);



            return lamda;
        }
        public string Title
        {
            get { return _Title; }
            set { _Title = value; }
        }

    }
}
