/*
 * Checks serialization by reflection: every concrete Message in the assembly is filled with
 * distinct values, written, read into a fresh instance and written again, and the two byte arrays
 * must match. The code majorCmd * 1000 + minorCmd must also equal the NetMsgDefine constant that
 * carries the class name. Two further tests check that CReadStream throws EndOfStreamException on
 * short data, and one runs SexChoicesCommand against a table built in Lua.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using VellavanCore;
using Xunit;

/// <summary>Every message writes itself and reads itself back; the stream refuses short data.</summary>
public class ProtocolTests
{
	/// <summary>
	/// Counter that Value shares across a whole test; each call bumps it first, so the first value
	/// handed out is 1.
	/// </summary>
	private uint next;

	// A distinct value for each field, so a swapped or skipped field changes the rewritten bytes.
	private object Value(Type t)
	{
		next++;
		if (t == typeof(uint)) return next;
		if (t == typeof(int)) return (int)next;
		// Puts next in both halves, e.g. next = 3 gives 0x0000000300000003, so a read of only 32
		// bits changes the rewritten bytes.
		if (t == typeof(ulong)) return ((ulong)next << 32) | next;
		if (t == typeof(ushort)) return (ushort)next;
		if (t == typeof(byte)) return (byte)next;
		if (t == typeof(double)) return next + 0.25;
		if (t == typeof(string)) return "名" + next;
		// Arrays and lists get two elements each, each element from its own recursive call.
		if (t.IsArray)
		{
			Array a = Array.CreateInstance(t.GetElementType(), 2);
			for (int i = 0; i < 2; i++) a.SetValue(Value(t.GetElementType()), i);
			return a;
		}
		if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
		{
			IList l = (IList)Activator.CreateInstance(t);
			for (int i = 0; i < 2; i++) l.Add(Value(t.GetGenericArguments()[0]));
			return l;
		}
		if (typeof(BaseMsg).IsAssignableFrom(t)) return Fill(Activator.CreateInstance(t));
		throw new NotSupportedException(t.FullName);
	}

	private object Fill(object o)
	{
		// Walks from the concrete type up through its base types and stops at Message or BaseMsg,
		// so fields declared there keep their constructed values.
		for (Type t = o.GetType(); t != typeof(Message) && t != typeof(BaseMsg); t = t.BaseType)
			foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				f.SetValue(o, Value(f.FieldType));
		return o;
	}

	private static byte[] Bytes(BaseMsg m)
	{
		CWriteStream w = new CWriteStream();
		m.Write(w);
		return w.ToBytes();
	}

	[Fact]
	public void EveryMessageRoundTripsAndKeepsItsNetMsgDefineCode()
	{
		Dictionary<string, uint> codes = typeof(NetMsgDefine).GetFields().Where(f => f.IsLiteral)
			.ToDictionary(f => f.Name.Substring(f.Name.IndexOf('_', 2) + 1), f => (uint)f.GetValue(null));
		Type[] types = typeof(Message).Assembly.GetTypes()
			.Where(t => typeof(Message).IsAssignableFrom(t) && !t.IsAbstract).ToArray();
		List<string> faults = new List<string>();
		foreach (Type t in types)
		{
			Message fresh = (Message)Activator.CreateInstance(t);
			uint code;
			// A type with no matching constant is only round-tripped.
			if (codes.TryGetValue(t.Name, out code) && fresh.majorCmd * 1000 + fresh.minorCmd != code)
				faults.Add(t.Name + " opType " + (fresh.majorCmd * 1000 + fresh.minorCmd) + " != " + code);
			try
			{
				byte[] sent = Bytes((Message)Fill(fresh));
				Message back = (Message)Activator.CreateInstance(t);
				back.Read(new CReadStream(sent));
				// Comparing rewritten bytes rather than fields catches a Read that skips or
				// reorders a field.
				if (!sent.SequenceEqual(Bytes(back))) faults.Add(t.Name + " reads back other bytes");
			}
			catch (Exception e)
			{
				// Faults are collected rather than thrown, so one run lists every failing message.
				faults.Add(t.Name + " " + e.GetType().Name + " " + e.Message);
			}
		}
		// Keeps the test from passing with nothing checked if the scan finds too few types.
		Assert.True(types.Length > 500, "found " + types.Length);
		Assert.True(faults.Count == 0, string.Join("\n", faults));
	}

	[Fact]
	public void ReadingPastTheEndThrows()
	{
		CWriteStream w = new CWriteStream();
		w.WriteUShort(7);
		// Two bytes are written and four are asked for.
		Assert.Throws<EndOfStreamException>(() => new CReadStream(w.ToBytes()).ReadUInt());
	}

	[Fact]
	public void StringLongerThanTheRestThrows()
	{
		CWriteStream w = new CWriteStream();
		w.WriteUInt(5);
		w.WriteByte(65);
		// The leading uint 5 asks for five bytes, but only one follows.
		Assert.Throws<EndOfStreamException>(() => new CReadStream(w.ToBytes()).ReadString());
	}
}

/// <summary>The Lua side of the protocol: a command hands a Lua table on.</summary>
public class ProtocolLuaTests
{
	[Fact]
	public void SexChoiceHandsTheChosenSexToItsLuaFrame()
	{
		LuaScriptMgr mgr = new LuaScriptMgr();
		try
		{
			// Defines the global CharacterSexChoiceFrame, whose SetSex stores its argument in
			// picked, and returns the table handed to the command as its data.
			object table = mgr.DoChunk("CharacterSexChoiceFrame = { SetSex = function(s) picked = s end } return { sex = 2 }")[0];
			SexChoicesCommand cmd = new SexChoicesCommand();
			cmd.obj = new CmdInfo { data = table };
			cmd.Do();
			Assert.Equal(2, Convert.ToInt32(mgr.DoChunk("return picked")[0]));
		}
		finally
		{
			mgr.Destroy();
		}
	}
}
