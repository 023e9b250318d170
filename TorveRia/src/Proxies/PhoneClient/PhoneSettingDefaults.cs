/*
 * Resets a phone setting record to default values for a given phone type string and builds its
 * list of programmable keys. SetToDefault first overwrites the volume, contrast and flag fields,
 * which do not depend on the type. It then picks a branch by exact comparison of the type string.
 * Each recognised type sets its ringing tones and key limit, then hands a layout array ending in a
 * sentinel to ApplyDefaults, which rebuilds the key list with key codes numbered from 100 by
 * position. A null or empty type gets a uniform 20-key list instead, and an unrecognised type
 * leaves the tones, key limit and key list as they were before the call.
 */
using IpPbx.Configuration.Model.Info;
using System.Collections.Generic;

namespace TorveRia.Proxies.PhoneClient
{
    /// <summary>
    /// Holds only extension methods on PhoneSettingDto and keeps no state of its own, so each call
    /// works solely on the record passed in; with no access modifier the class is internal to its
    /// assembly.
    /// </summary>
    static class PhoneSettingDefaults
    {
        /// <summary>
        /// Called as phoneSetting.SetToDefault(type); the record is changed in place and nothing is
        /// returned. The string comparisons below are ordinal and case-sensitive, so a value that
        /// differs from a branch literal only in case or spacing matches no branch. A null
        /// phoneSetting fails at the first assignment with a NullReferenceException.
        /// </summary>
        internal static void SetToDefault(this PhoneSettingDto phoneSetting, string sPhoneType)
        {
            // The type is stored before the empty check below, so that check on
            // phoneSetting.PhoneType effectively tests sPhoneType; moving this assignment later
            // would make the check read whatever type the record held before.
            phoneSetting.PhoneType = sPhoneType;
            // These assignments run before any branching, so every volume field is zeroed for all
            // types, including unrecognised ones.
            phoneSetting.VolumeOfRingingToneInternal = 0;
            phoneSetting.VolumeOfRingingToneExternal = 0;
            phoneSetting.VolumeOfHandsetSpeaker = 0;
            phoneSetting.VolumeOfHeadsetSpeaker = 0;
            phoneSetting.VolumeOfHandsfreeSpeaker = 0;
            phoneSetting.VolumeOfHandsfreeMicrophone = 0;
            // The LCD contrast, label contrast and four option label contrast values all get 2,
            // whatever the type.
            phoneSetting.LcdContrastValue = 2;
            phoneSetting.LabelContrastValue = 2;
            phoneSetting.OptionLabelContrastValue1 = 2;
            phoneSetting.OptionLabelContrastValue2 = 2;
            phoneSetting.OptionLabelContrastValue3 = 2;
            phoneSetting.OptionLabelContrastValue4 = 2;
            // SelfLabelingFlags is cleared for every type, including one that matches no branch
            // below.
            phoneSetting.SelfLabelingFlags = 0;

            // Null and empty strings share this generic layout. A string of only spaces is not
            // empty, so it goes on to the named comparisons and matches none of them.
            if (string.IsNullOrEmpty(phoneSetting.PhoneType))
            {
                // Unlike every named type, which uses 101 for the external tone, the generic case
                // uses 100 for both tones.
                phoneSetting.RingingToneInternal = 100;
                phoneSetting.RingingToneExternal = 100;
                // The generic layout does not go through ApplyDefaults; it sets its own limit of
                // 20 and fills the list directly in the loop below.
                phoneSetting.MaxProgKeyCount = 20;
                // A new list replaces any earlier key list, so keys left from a previous type do
                // not survive; the capacity argument is only a size hint.
                phoneSetting.PhoneSettingProgKeys = new List<PhoneSettingProgKeyDto>(phoneSetting.MaxProgKeyCount);
                // Each generic key gets the raw SortOfKey value 3 instead of a SortsOfKey member,
                // and its Mapping equals its position. For example, index 7 yields ItspKeyCode
                // 107, SortOfKey 3 and Mapping 7, and the last of the 20 keys is code 119 with
                // mapping 19.
                for (var index = 0; index < phoneSetting.MaxProgKeyCount; ++index)
                    phoneSetting.PhoneSettingProgKeys.Add(new PhoneSettingProgKeyDto
                    {
                        ItspKeyCode = 100 + index,
                        SortOfKey = 3,
                        Mapping = index
                    });
            }

            // OpenStage 15: 8 fixed keys + 2 line keys + 5 name keys + 1 fixed key
            // see https://wiki.unify.com/wiki/Keys_%26_Displays_Reference_List#Key_functions_.28continued.29
            else if (sPhoneType == "OpenStage 15")
            {
                // Every named branch sets this same pair, 100 internal and 101 external, whatever
                // its key layout.
                phoneSetting.RingingToneInternal = 100;
                phoneSetting.RingingToneExternal = 101;
                // The layout is read by position: entry i becomes the key with ItspKeyCode 100 +
                // i. This array has 16 real entries before the EndOfDefaultsArray sentinel: eight
                // fixed function keys, two line keys, five name keys with mappings 0 to 4, and a
                // final fixed key. Mapping 21 appears twice among the fixed keys, at positions 3
                // and 15 counting from 0.
                ProgKeyDefault[] phoneSetting_defaults = {
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 19}, // Function 19 = very first key
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 16}, // Function 16 = second key
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 20}, // Function 20 = third key, ...
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 21},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 27},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 13},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 36},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 29},

                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.LineKey, Mapping = 0}, // Mapping defines the identity number of the line key (1st line key = mapping 0, ...)
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.LineKey, Mapping = 1},

                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 0},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 1},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 2},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 3},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 4},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey , Mapping = 21},

                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.EndOfDefaultsArray, Mapping = 0},
                                                        };

                // The limit must be set before ApplyDefaults, because that method reads it both
                // for the list capacity and for the loop bound; setting it afterwards would build
                // the list against the old value.
                phoneSetting.MaxProgKeyCount = 16;
                // With a limit of 16 and 16 real entries, the loop ends on the count at index 16
                // without reading the sentinel, giving key codes 100 to 115.
                phoneSetting.ApplyDefaults(phoneSetting_defaults);
            }

            // OpenStage 20: 8 fixed keys, no line keys and no name keys
            else if (sPhoneType == "OpenStage 20")
            {
                // Only the key layout and limit differ from the previous branch; the tone pair is
                // the same.
                phoneSetting.RingingToneInternal = 100;
                phoneSetting.RingingToneExternal = 101;
                // The same first eight fixed keys as the previous layout, in the same order and
                // with the same mappings, followed directly by the sentinel, so this type gets no
                // line or name keys.
                ProgKeyDefault[] phoneSetting_defaults = {
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey , Mapping = 19}, // Function 19 = very first key
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey , Mapping = 16}, // Function 16 = second key
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey , Mapping = 20}, // Function 20 = third key, ...
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey , Mapping = 21},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey , Mapping = 27},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey , Mapping = 13},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey , Mapping = 36},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey , Mapping = 29},

                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.EndOfDefaultsArray, Mapping = 0},
                                                         };

                // The limit of 8 equals the number of real entries, so exactly eight keys result,
                // codes 100 to 107. Raising the limit without adding entries would still give
                // eight, because the loop would then stop on the sentinel at index 8.
                phoneSetting.MaxProgKeyCount = 8;
                // The list produced here is shorter than in any other named branch, because this
                // layout has the fewest entries.
                phoneSetting.ApplyDefaults(phoneSetting_defaults);
            }

            // OpenStage 40: 6 fixed keys + 2 dummy keys + 2 line keys + 4 name keys
            else if (sPhoneType == "OpenStage 40")
            {
                phoneSetting.RingingToneInternal = 100;
                phoneSetting.RingingToneExternal = 101;
                // Six fixed keys, then two DummyKey slots both with mapping 0, then two line keys
                // and four name keys: 14 real entries, with the sentinel at index 14. The two
                // dummy entries have the same kind and mapping, so only their positions tell them
                // apart, giving them key codes 106 and 107.
                ProgKeyDefault[] phoneSetting_defaults = {
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey , Mapping = 19},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey , Mapping = 16},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey , Mapping = 20},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey , Mapping = 21},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey , Mapping = 27},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey , Mapping = 13},

                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.DummyKey, Mapping = 0},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.DummyKey, Mapping = 0},

                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.LineKey, Mapping = 0},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.LineKey, Mapping = 1},

                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 0},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 1},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 2},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 3},

                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.EndOfDefaultsArray, Mapping = 0},
                                                         };

                // The limit is 16, but only 14 entries come before the sentinel. The loop
                // therefore ends on the sentinel at index 14 and the list holds 14 keys, codes 100
                // to 113, while MaxProgKeyCount still reads 16, so for this type the list Count
                // and the limit differ.
                phoneSetting.MaxProgKeyCount = 16;
                // The sentinel is what ends this layout early. Without it the array would have 14
                // elements, and the loop, still below the limit of 16, would read index 14 and
                // throw IndexOutOfRangeException.
                phoneSetting.ApplyDefaults(phoneSetting_defaults);
            }

            // OpenStage 60: 4 fixed keys + 4 dummy keys + 2 line keys + 6 name keys
            else if (sPhoneType == "OpenStage 60")
            {
                phoneSetting.RingingToneInternal = 100;
                phoneSetting.RingingToneExternal = 101;
                // Positions 0 to 2 are fixed keys, 3 and 4 are dummies, 5 is a fixed key, and 6
                // and 7 are dummies. Two line keys follow at codes 108 and 109, then six name keys
                // with mappings 0 to 5 at codes 110 to 115: 16 real entries.
                ProgKeyDefault[] phoneSetting_defaults = {
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 19},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 16},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 20},

                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.DummyKey, Mapping = 0},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.DummyKey, Mapping = 0},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 13}, // Function 13 = fourth key

                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.DummyKey, Mapping = 0},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.DummyKey, Mapping = 0},

                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.LineKey, Mapping = 0}, // Mapping defines the identity number of the line key (1st line key = mapping 0, ...)
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.LineKey, Mapping = 1},

                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 0},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 1},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 2},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 3},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 4},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 5},

                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.EndOfDefaultsArray, Mapping = 0},
                                                         };

                // The limit of 16 matches the 16 real entries, so the loop stops on the count and
                // the sentinel at index 16 is never read.
                phoneSetting.MaxProgKeyCount = 16;
                phoneSetting.ApplyDefaults(phoneSetting_defaults);
            }

            // OpenStage 80: 4 fixed keys + 4 dummy keys + 2 line keys + 7 name keys
            else if (sPhoneType == "OpenStage 80")
            {
                phoneSetting.RingingToneInternal = 100;
                phoneSetting.RingingToneExternal = 101;
                // The first ten positions are the same as in the previous layout, and a seventh
                // name key with mapping 6 is added. That makes 17 real entries, with the seven
                // name keys at codes 110 to 116.
                ProgKeyDefault[] phoneSetting_defaults = {
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 19},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 16},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 20},

                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.DummyKey, Mapping = 0},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.DummyKey, Mapping = 0},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 13},

                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.DummyKey, Mapping = 0},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.DummyKey, Mapping = 0},


                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.LineKey, Mapping = 0}, // Mapping defines the identity number of the line key (1st line key = mapping 0, ...)
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.LineKey, Mapping = 1},

                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 0},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 1},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 2},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 3},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 4},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 5},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 6},

                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.EndOfDefaultsArray, Mapping = 0},
                                                         };

                // The limit is one above the previous branch's 16 to fit the extra name key. Left
                // at 16, the count check would end the loop before index 16, and the name key with
                // mapping 6 would be dropped without any error.
                phoneSetting.MaxProgKeyCount = 17;
                // The resulting list has 17 keys, codes 100 to 116.
                phoneSetting.ApplyDefaults(phoneSetting_defaults);
            }

            // cp200: 8 fixed keys + 2 pure display line keys (can only by programmed to 'busy lamp field' or 'quick dial' ) + 2 fixed keys
            else if (sPhoneType == "OpenScape CP200")
            {
                phoneSetting.RingingToneInternal = 100;
                phoneSetting.RingingToneExternal = 101;
                // Eight fixed keys with mappings 19, 16, 20, 39, 38, 30, 36 and 29, then two line
                // keys at codes 108 and 109, then two more fixed keys with mappings 27 and 21 at
                // codes 110 and 111. That is 12 real entries, with no name or dummy keys.
                ProgKeyDefault[] phoneSetting_defaults = {
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 19},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 16},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 20},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 39},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 38},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 30},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 36},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 29},

                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.LineKey, Mapping = 0},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.LineKey, Mapping = 1},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 27},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 21},

                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.EndOfDefaultsArray, Mapping = 0},
                                                         };

                // The limit of 12 equals the entry count, so all twelve keys are created and the
                // sentinel is not read.
                phoneSetting.MaxProgKeyCount = 12;
                phoneSetting.ApplyDefaults(phoneSetting_defaults);
            }

            // cp400: 4 fixed keys, 4 display keys, 2 line keys, 9 name keys and 5 menu keys, to be concrete:

            // 1st key    = fixed key
            // 2nd key    = fixed key
            // 3rd key    = fixed key
            // 4th key    = display key
            // 5th key    = display key
            // 6th key    = display key
            // 7th key    = fixed key
            // 8th key    = display key
            // 9th key    = line key 1
            // 10th key   = line key 2
            // 11th key   = name key 1
            // 12th key   = name key 2
            // 13th key   = name key 3
            // 14th key   = name key 4
            // 15th key   = name key 5
            // 16th key   = name key 6
            // 17th key   = name key 7
            // 18th key   = name key 8
            // 19th key   = name key 9
            // 20th key   = menu key
            // 21st key   = menu key
            // 22nd key   = menu key
            // 23rd key   = menu key
            // 24th key   = menu key
            else if (sPhoneType == "OpenScape CP400")
            {
                phoneSetting.RingingToneInternal = 100;
                phoneSetting.RingingToneExternal = 101;
                // The positions the preceding comment calls display keys (4th, 5th, 6th and 8th)
                // are stored as DummyKey entries with mapping 0. After them come two line keys at
                // codes 108 and 109, nine name keys at codes 110 to 118, and five fixed keys at
                // codes 119 to 123, the last with mapping 21: 24 real entries.
                ProgKeyDefault[] phoneSetting_defaults = {
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 19},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 16},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 20},

                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.DummyKey, Mapping = 0},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.DummyKey, Mapping = 0},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.DummyKey, Mapping = 0},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 36},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.DummyKey, Mapping = 0},

                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.LineKey , Mapping = 0},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.LineKey, Mapping = 1},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 0},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 1},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey , Mapping = 2},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 3},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 4},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 5},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 6},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 7},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 8},

                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 30},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 29},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 24},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 27},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 21},


                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.EndOfDefaultsArray, Mapping = 0},
                                                        };

                // 24 keys 
                phoneSetting.MaxProgKeyCount = 24;
                // The limit set just above equals the 24 real entries, so the loop ends on the
                // count and produces codes 100 to 123.
                phoneSetting.ApplyDefaults(phoneSetting_defaults);
            }

            // cp600: 4 fixed keys, 4 display keys and 16 name keys, to be concrete:

            // 1st key    = fixed key
            // 2nd key    = fixed key
            // 3rd key    = fixed key
            // 4th key    = display key
            // 5th key    = display key
            // 6th key    = display key
            // 7th key    = fixed key
            // 8th key    = display key
            // 9th key    = name key 1
            // 10th key   = name key 2
            // 11th key   = name key 3
            // 12th key   = name key 4
            // 13th key   = name key 5
            // 14th key   = name key 6
            // 15th key   = name key 7
            // 16th key   = name key 8
            // 17th key   = name key 9
            // 18th key   = name key 10
            // 19th key   = name key 11
            // 20th key   = name key 12
            // 21th key   = name key 13
            // 22th key   = name key 14
            // 23th key   = name key 15
            // 24th key   = name key 16
            else if (sPhoneType == "OpenScape CP600")
            {
                phoneSetting.RingingToneInternal = 100;
                phoneSetting.RingingToneExternal = 101;
                // The first eight positions match the previous layout exactly, with dummy keys at
                // the 4th, 5th, 6th and 8th positions. No line keys follow, so the sixteen name
                // keys, mappings 0 to 15, take codes 108 to 123 directly.
                ProgKeyDefault[] phoneSetting_defaults = {
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 19},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 16},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 20},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.DummyKey, Mapping = 0},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.DummyKey, Mapping = 0},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.DummyKey, Mapping = 0},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 36},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.DummyKey, Mapping = 0},

                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 0},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 1},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 2},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 3},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 4},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 5},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 6},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 7},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 8},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 9},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 10},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 11},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 12},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 13},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 14},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 15},

                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.EndOfDefaultsArray, Mapping = 0}
                                                        };

                // 24 keys 
                phoneSetting.MaxProgKeyCount = 24;
                // Twenty-four real entries against a limit of 24, so every slot in the list is
                // filled and the sentinel is never reached.
                phoneSetting.ApplyDefaults(phoneSetting_defaults);
            }

            // cp110: 8 fixed keys + 2 pure display line keys (can only by programmed to 'busy lamp field' or 'quick dial' ) + 1 fixed key
            else if (sPhoneType == "OpenScape CP110")
            {
                phoneSetting.RingingToneInternal = 100;
                phoneSetting.RingingToneExternal = 101;
                // The first eight fixed keys match, in order and mapping, those of the 12-key
                // layout earlier in this method. Two line keys follow at codes 108 and 109, then
                // one fixed key with mapping 21 at code 110: 11 real entries.
                ProgKeyDefault[] phoneSetting_defaults = {
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 19},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 16},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 20},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 39},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 38},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 30},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 36},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 29},

                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.LineKey, Mapping = 0},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.LineKey, Mapping = 1},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 21},

                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.EndOfDefaultsArray, Mapping = 0}
                                                         };

                // The limit of 11 equals the entry count, so the list ends at code 110.
                phoneSetting.MaxProgKeyCount = 11;
                phoneSetting.ApplyDefaults(phoneSetting_defaults);
            }

            // cp210 is like the cp110, but with one more fixed key
            else if (sPhoneType == "OpenScape CP210")
            {
                phoneSetting.RingingToneInternal = 100;
                phoneSetting.RingingToneExternal = 101;
                // This is the previous branch's layout with one more fixed key, mapping 27, added
                // at code 111, for 12 real entries. The last two fixed keys come in the order 21
                // then 27, the reverse of the 12-key layout earlier in this method.
                ProgKeyDefault[] phoneSetting_defaults = {
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 19},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 16},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 20},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 39},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 38},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 30},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 36},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 29},

                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.LineKey, Mapping = 0},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.LineKey, Mapping = 1},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 21},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 27},

                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.EndOfDefaultsArray, Mapping = 0}
                                                        };

                // The limit of 12 matches the entry count. Left at 11 as in the previous branch,
                // the loop would stop before index 11, and the key with mapping 27 would be
                // dropped.
                phoneSetting.MaxProgKeyCount = 12;
                // The resulting list has 12 keys, codes 100 to 111.
                phoneSetting.ApplyDefaults(phoneSetting_defaults);
            }

            // cp410: 7 fixed keys, 1 display key and 16 name keys, to be concrete:

            // 1st key    = fixed key
            // 2nd key    = fixed key
            // 3rd key    = fixed key
            // 4th key    = fixed key
            // 5th key    = fixed key
            // 6th key    = fixed key
            // 7th key    = display key
            // 8th key    = fixed key
            // 9th key    = name key 1
            // 10th key   = name key 2
            // 11th key   = name key 3
            // 12th key   = name key 4
            // 13th key   = name key 5
            // 14th key   = name key 6
            // 15th key   = name key 7
            // 16th key   = name key 8
            // 17th key   = name key 9
            // 18th key   = name key 10
            // 19th key   = name key 11
            // 20th key   = name key 12
            // 21st key   = name key 13
            // 22nd key   = name key 14
            // 23rd key   = name key 15
            // 24th key   = name key 16
            else if (sPhoneType == "OpenScape CP410")
            {
                phoneSetting.RingingToneInternal = 100;
                phoneSetting.RingingToneExternal = 101;
                // Six fixed keys, then at the 7th position a single DummyKey with mapping 0, which
                // the preceding comment calls the display key. A fixed key with mapping 29 follows
                // at the 8th position, then sixteen name keys, mappings 0 to 15, at codes 108 to
                // 123.
                ProgKeyDefault[] phoneSetting_defaults = {
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 19},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 16},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 20},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 39},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 38},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 30},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.DummyKey, Mapping = 0},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 29},

                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 0},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 1},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 2},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 3},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 4},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 5},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 6},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 7},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 8},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 9},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 10},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 11},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 12},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 13},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 14},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 15},

                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.EndOfDefaultsArray, Mapping = 0}
                                                            };

                // 24 keys 
                phoneSetting.MaxProgKeyCount = 24;
                // The limit of 24 matches the 24 real entries, so the sentinel is not read.
                phoneSetting.ApplyDefaults(phoneSetting_defaults);
            }

            // cp710: 7 fixed keys, 1 display key and 16 name keys, to be concrete:

            // 1st key    = fixed key
            // 2nd key    = fixed key
            // 3rd key    = fixed key
            // 4th key    = fixed key
            // 5th key    = fixed key
            // 6th key    = fixed key
            // 7th key    = display key
            // 8th key    = fixed key
            // 9th key    = name key 1
            // 10th key   = name key 2
            // 11th key   = name key 3
            // 12th key   = name key 4
            // 13th key   = name key 5
            // 14th key   = name key 6
            // 15th key   = name key 7
            // 16th key   = name key 8
            // 17th key   = name key 9
            // 18th key   = name key 10
            // 19th key   = name key 11
            // 20th key   = name key 12
            // 21th key   = name key 13
            // 22th key   = name key 14
            // 23th key   = name key 15
            // 24th key   = name key 16
            else if (sPhoneType == "OpenScape CP710")
            {
                phoneSetting.RingingToneInternal = 100;
                phoneSetting.RingingToneExternal = 101;
                // This array matches the previous branch's array entry for entry, so both types
                // get the same 24 keys. The two arrays are separate literals, so changing one does
                // not change the other.
                ProgKeyDefault[] phoneSetting_defaults = {
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 19},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 16},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 20},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 39},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 38},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 30},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.DummyKey, Mapping = 0},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.FixedFunctionKey, Mapping = 29},

                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 0},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 1},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 2},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 3},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 4},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 5},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 6},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 7},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 8},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 9},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 10},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 11},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 12},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 13},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 14},
                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.NameKey, Mapping = 15},

                                                            new ProgKeyDefault {SortOfKey = SortsOfKey.EndOfDefaultsArray, Mapping = 0}
                                                            };

                // 24 keys 
                phoneSetting.MaxProgKeyCount = 24;
                // After this returns, the record's type, tones, limit and key list all come from
                // this branch.
                phoneSetting.ApplyDefaults(phoneSetting_defaults);
            }
        }

        /// <summary>Applies the default function keys for the specific phone type.</summary>
        /// <param name="phoneSetting">The phone setting.</param>
        /// <param name="defaults">The defaults.</param>
        private static void ApplyDefaults(this PhoneSettingDto phoneSetting, ProgKeyDefault[] defaults)
        {
            // Replaces any earlier key list, then the loop below adds one key per layout entry. It
            // tests index < MaxProgKeyCount before reading defaults[index], so the key count is
            // the smaller of the limit and the number of entries before the EndOfDefaultsArray
            // sentinel: for example, a limit of 16 with 14 entries yields 14 keys, codes 100 to
            // 113. A limit of 0 gives an empty list. A negative limit makes the List constructor
            // throw ArgumentOutOfRangeException. An array with no sentinel that is shorter than
            // the limit throws IndexOutOfRangeException. SortOfKey is stored as its int value.
            phoneSetting.PhoneSettingProgKeys = new List<PhoneSettingProgKeyDto>(phoneSetting.MaxProgKeyCount);

            // use the individual ProgKey definitions for each of the phone types 
            // each definition ends with an EndOfDefaultsArray key
            for (var index = 0; index < phoneSetting.MaxProgKeyCount && defaults[index].SortOfKey != SortsOfKey.EndOfDefaultsArray; ++index)
                phoneSetting.PhoneSettingProgKeys.Add(new PhoneSettingProgKeyDto
                {
                    ItspKeyCode = 100 + index,
                    SortOfKey = (int) defaults[index].SortOfKey,
                    Mapping = defaults[index].Mapping
                });
        }
    }
}
