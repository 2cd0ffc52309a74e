using System;
using Com.Seltetec.Labelprinter.Connectivity;

static class Program {
	static int Main (string[] args)
	{
		if (args.Length == 0) {
			Console.Error.WriteLine ("usage: gatt UUID...");
			return 2;
		}
		var rest = args [1..];
		switch (args [0]) {
		case "gatt":
			foreach (var uuid in rest)
				Console.WriteLine ($"{uuid}: {BluetoothLEGattAttributes.Lookup (uuid, "Unknown")}");
			return 0;
		default:
			Console.Error.WriteLine ($"unknown command: {args [0]}");
			return 2;
		}
	}
}
