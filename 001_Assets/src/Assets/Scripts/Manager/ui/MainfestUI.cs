/*
 * Holds one bundle's target path and its list of dependency paths.
 */
using System.Collections.Generic;

namespace Assets.Scripts.Manager.ui
{
	public class MainfestUI
	{
		public string target;
		public List<string> dependencys;
		public MainfestUI(){}
	}
}
