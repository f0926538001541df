/*
 * Caches the DataManager Type object in a static field.
 */
using LuaInterface;
using System;
using SimpleFramework.Manager;
public partial class SimpleFramework_Manager_DataManagerWrap
{
	/// <summary>
	/// Assigned once, when the class is first initialized.
	/// </summary>
	private static Type classType = typeof(DataManager);
}
