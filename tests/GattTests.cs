/*
 * Checks BluetoothLEGattAttributes.Lookup: a known UUID written in uppercase still gets its name,
 * and an unlisted UUID gets the supplied default.
 */
using Com.Seltetec.Labelprinter.Connectivity;
using Xunit;

public class GattTests {
	[Fact]
	public void LookupNamesAKnownUuidInAnyCaseAndGivesTheDefaultForOthers ()
	{
		Assert.Equal ("Manufacturer Name String", BluetoothLEGattAttributes.Lookup ("00002A29-0000-1000-8000-00805F9B34FB", "Unknown"));
		Assert.Equal ("Unknown", BluetoothLEGattAttributes.Lookup ("12345678-0000-1000-8000-00805f9b34fb", "Unknown"));
	}
}
