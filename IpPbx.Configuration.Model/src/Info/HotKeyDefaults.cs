/*
 * Builds default hot key entries from a fixed command table. An entry's hot key number is its
 * index in Commands, and CreateInitialList makes one unassigned entry per index, then gives entry
 * 25 a key binding.
 */
using System.Numerics;

namespace IpPbx.Configuration.Model.Info;

public static class HotKeyDefaults
{
	public static int Count => Commands.Length;

	public static int GetCommand(int hotKeyNumber)
	{
		// Out-of-range numbers, negatives included, yield command 0 instead of throwing.
		if (hotKeyNumber < 0 || hotKeyNumber >= Commands.Length)
			return 0;
		return Commands[hotKeyNumber];
	}

	public static HotKeyInfo CreateUnassigned(int hotKeyNumber)
	{
		return new HotKeyInfo
		{
			HotKeyNumber = hotKeyNumber,
			Command = GetCommand(hotKeyNumber),
		};
	}

	public static List<HotKeyInfo> CreateInitialList()
	{
		// Each call returns a new list of 56 entries; if Commands had fewer than 26 entries, the
		// index below would throw.
		List<HotKeyInfo> hotKeys = Enumerable.Range(0, Commands.Length)
			.Select(CreateUnassigned)
			.ToList();

		// Set defaults for hotkeys!
		HotKeyInfo hkDialSelectedString = hotKeys[DialSelectedStringHotKeyNumber];
		hkDialSelectedString.HotkeyAlt = false;
		hkDialSelectedString.HotkeyCtrl = false;
		hkDialSelectedString.HotkeyShift = false;
		hkDialSelectedString.ScanCode = 139919361;
		hkDialSelectedString.KeyCode = 122;
		return hotKeys;
	}

	private const int DialSelectedStringHotKeyNumber = 25;

	private static readonly int[] Commands =
	{
		32808, 35200, 35100, 35101, 35102, 35103, 35104, 35105, 35106,
		35107, 35108, 35109, 35110, 35111, 35112, 36401, 35222, 35223,
		35210, 35211, 32825, 35212, 35203, 32827, 32828, 32809, 35235,
		35238, 35239, 35240, 35241, 35230, 32826, 35229, 35217, 35234,
		32829, 35206, 35227, 35228, 32817, 35204, 35218, 35219, 35220,
		35215, 35214, 32902, 32789, 32790, 57665, 32932, 32962, 32963,
		32964, 32965,
	};
}
