// Stand-in for the runtime assembly ProduireCore: runs no script, prints the arguments it was given on one line.
namespace Produire{
	public class ScriptEngine{
		public void Run(string[] a){
			System.Console.WriteLine("ScriptEngine: " + string.Join(" ", a));
		}
	}
}
