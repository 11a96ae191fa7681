/*
 * Squares 5 through a lambda delegate, prints 25, then waits for a keypress.
 */
using System;

namespace LambdaSimple
{
    class Program
    {
        static  Func<int, int> func;//定义一个名为func的Delegate对象。其需要的方法接受一个整形变量返回整形数据。
        static  void Main(string[] args)
        {
            Func<int, int> square = x => x * x; //使用匿名方法对Delegate对象进行赋值
            // Invoke(5) behaves like square(5), evaluating 5 * 5 to give 25.
            int result = square.Invoke(5);//调用匿名方法计算结果
            Console.WriteLine(result);//输出结果
            Console.ReadKey();
        }
    }
}
