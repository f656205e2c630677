/*
 * Passes the given arguments to a new ScriptEngine, which it keeps in se.
 */
using Produire;

partial class MainClass{

	void RunCode(string[] a){
		// Each call replaces any engine already held in se.
		se = new ScriptEngine();
		se.Run(a);
	}
}
