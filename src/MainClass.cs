/*
 * Loads helper assemblies stored as bytes in the AirwayScore resources, answers runtime requests
 * for them via AssemblyResolve, then starts the Forms program through RunCode.
 */
using System;
using Produire;
using utopiat;
using utopiat.Host;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using System.Resources;
using utopiat.Controls;


partial class MainClass{

	static ScriptEngine se;
	/// <summary>
	/// Loaded assemblies keyed by full name, shared by the static constructor and Resolve.
	/// </summary>
	static Dictionary<string, Assembly> list = new Dictionary<string, Assembly>();

	static ResourceManager rm = new ResourceManager("AirwayScore", typeof(MainClass).Assembly);
	
	private static Assembly Resolve(object a, ResolveEventArgs b){
		string s = b.Name;
		
		if(!list.ContainsKey(s)){
			try{
				// The requested name is used as the resource key; any failure is swallowed, so the
				// lookup below returns null.
				var asm = Assembly.Load((byte[])rm.GetObject(s));
				list[asm.FullName] = asm;
			} catch{}
		}

		Assembly found;
		list.TryGetValue(s, out found);
		return found;
	}

	static MainClass(){
		// Hooked before loading so later references resolve from list.
		AppDomain.CurrentDomain.AssemblyResolve += Resolve;

		var a = Assembly.Load((byte[])rm.GetObject("utopiatHost"));
		list[a.FullName] = a;
		a = Assembly.Load((byte[])rm.GetObject("utopiatControl"));
		list[a.FullName] = a;
		a = Assembly.Load((byte[])rm.GetObject("ProduireCore"));
		list[a.FullName] = a;
	}

	[STAThread]
	public static void Main(string[] a){
		System.Windows.Forms.Application.EnableVisualStyles();
		System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
		
		MainClass m = new MainClass();
		m.RunCode(a);
	}
}
