package com.seltetec.labelprinter.connectivity;

import java.util.HashMap;
import java.util.Locale;
import java.util.Map;

/** Names of the standard Bluetooth LE GATT services and characteristics that the printers use. */
public class BluetoothLEGattAttributes {
	private static final Map<String, String> attributes = new HashMap<String, String>();

	static {
		add("1800", "Generic Access");
		add("1801", "Generic Attribute");
		add("180a", "Device Information");
		add("180f", "Battery Service");
		add("2a00", "Device Name");
		add("2a01", "Appearance");
		add("2a19", "Battery Level");
		add("2a24", "Model Number String");
		add("2a25", "Serial Number String");
		add("2a26", "Firmware Revision String");
		add("2a27", "Hardware Revision String");
		add("2a28", "Software Revision String");
		add("2a29", "Manufacturer Name String");
		add("2902", "Client Characteristic Configuration");
	}

	private static void add(String shortUuid, String name) {
		attributes.put("0000" + shortUuid + "-0000-1000-8000-00805f9b34fb", name);
	}

	public BluetoothLEGattAttributes() {
	}

	/** The name of a known 128-bit GATT UUID, in any letter case, else defaultName. */
	public static String lookup(String uuid, String defaultName) {
		String name = attributes.get(uuid.toLowerCase(Locale.ROOT));
		return name == null ? defaultName : name;
	}
}
