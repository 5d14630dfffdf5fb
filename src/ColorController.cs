/*
 * Maps an integer index to a fixed list of Unity colors. Each color is built from 0–255 channel
 * literals divided by 255, so every channel lands in Unity's 0–1 float range. A single switch
 * covers indices -1 through 99, and each case appends its colors in a set order, so callers can
 * read them by position. ColorController holds no state and every call builds a fresh list, so
 * results from separate calls never share storage. An index with no matching case yields an empty
 * list rather than an exception.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Has no fields, so every instance behaves the same, and calls made through different instances
/// cannot affect one another; GetBgColor is its only member.
/// </summary>
public class ColorController
{
    /// <summary>
    /// Returns the colors for index in insertion order. Each case from -1 to 99 first adds five
    /// entries. Most then add two more, giving Count 7; cases 26 and 36 add four more, giving Count
    /// 9. Reading positions 0 to 6 works for every listed index, but positions 7 and 8 exist only
    /// for those two cases. An unlisted index such as 100 or -2 matches no label and returns a list
    /// with Count 0, so reading [0] on it throws ArgumentOutOfRangeException.
    /// </summary>
    public List<Color> GetBgColor(int index){
        // A new list is allocated on each call and handed to the caller, who may add, remove or
        // reorder entries. The next call starts again from an empty list, so such edits never show
        // up in later results.
        List<Color> bgColor = new List<Color>();
        // There is no default label, so an index that matches no case goes straight to the return
        // with the list still empty. Labels are matched by value rather than by position, so
        // reordering the cases would not change any result. Two cases with the same label would
        // not compile.
        switch (index)
        {
            // This is the only negative index handled. Its first five colors equal those of case
            // 98 value for value, and so does its last entry, so the two lists differ only at
            // index 5.
            case -1:
            // The divisor 255.0f is a float, so the division is done in floating point even where
            // the numerator is an int literal: 246/255.0f ≈ 0.965, 185/255.0f ≈ 0.725 and
            // 20/255.0f ≈ 0.078. The three-argument Color constructor sets alpha to 1, so every
            // color in the table is opaque.
            bgColor.Add(new Color(246.0f / 255.0f, 185.0f / 255.0f, 20f / 255.0f));
            bgColor.Add(new Color(246.0f / 255.0f, 163 / 255.0f, 20.0f / 255.0f));
            bgColor.Add(new Color(241.0f / 255.0f, 131 / 255.0f, 0.0f / 255.0f));
            bgColor.Add(new Color(236.0f / 255.0f, 89 / 255.0f, 1.0f / 255.0f));
            bgColor.Add(new Color(224 / 255.0f, 12 / 255.0f, 7 / 255.0f));
            // The bare 1 in the blue slot is an int promoted to 1.0f, which is full intensity and
            // the same as 255/255, not 1/255. In 0–255 terms this color is (150, 220, 255).
            bgColor.Add(new Color(150 / 255.0f, 220 / 255.0f, 1));
            
            // The same (0, 67, 225) color also closes cases 39, 56, 85 and 98. Each case writes
            // its own literals, so editing it here leaves those cases unchanged. Here 67/255.0f ≈
            // 0.263.
            bgColor.Add(new Color(0 / 255.0f, 67 / 255.0f, 225 / 255.0f));
            break;

            // Red is 0 in all five leading entries. Green falls 147, 132, 110, 88, 64 and blue
            // falls 72, 64, 53, 43, 31, so each entry is darker than the one before it.
            case 0:
            bgColor.Add(new Color(0 / 255.0f, 147 / 255.0f, 72 / 255.0f));    
            bgColor.Add(new Color(0 / 255.0f, 132 / 255.0f, 64 / 255.0f));
            bgColor.Add(new Color(0 / 255.0f, 110 / 255.0f, 53 / 255.0f));
            bgColor.Add(new Color(0 / 255.0f, 88 / 255.0f, 43 / 255.0f));
            bgColor.Add(new Color(0 / 255.0f, 64 / 255.0f, 31 / 255.0f));
            
            // The int 1 for green becomes 1.0f. This (159, 255, 0) and the (17, 128, 0) after it
            // are also the closing pair of cases 22 and 71.
            bgColor.Add(new Color(159 / 255.0f, 1, 0));
            
            bgColor.Add(new Color(17 / 255.0f, 128 / 255.0f, 0));
            break;

            // Red steps 107, 88, 61, 35, 6, which are drops of 19, 27, 26 and 29. The same drop
            // sequence recurs in many later cases; for example, case 10's green runs 139, 120, 93,
            // 67, 38.
            case 1:
            bgColor.Add(new Color(107 / 255.0f, 84 / 255.0f, 36 / 255.0f));
            bgColor.Add(new Color(88 / 255.0f, 65 / 255.0f, 17 / 255.0f));
            bgColor.Add(new Color(61 / 255.0f, 38 / 255.0f, 0 / 255.0f));
            bgColor.Add(new Color(35 / 255.0f, 12 / 255.0f, 0 / 255.0f));
            bgColor.Add(new Color(6 / 255.0f, 0 / 255.0f, 0 / 255.0f));
            
            // Indices 5 and 6 here, (255, 157, 65) then (255, 84, 56), are also the last two
            // entries of cases 6, 8, 10, 33, 44, 46, 53, 58, 68, 72, 84, 91, 93 and 95. Every case
            // repeats its own literals, so changing this pair across the table means editing all
            // fifteen cases.
            bgColor.Add(new Color(1.0f, 157 / 255.0f, 65 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 84 / 255.0f, 56 / 255.0f));

            break;
            
            // Red falls by 23, 29, 25 and 25 (151, 128, 99, 74, 49), with green and blue moving in
            // step. The closing pair (255, 252, 0), (217, 122, 56) occurs again only in case 60.
            case 2:
            bgColor.Add(new Color(151 / 255.0f, 131 / 255.0f, 126 / 255.0f));
            bgColor.Add(new Color(128 / 255.0f, 106 / 255.0f, 100 / 255.0f));
            bgColor.Add(new Color(99 / 255.0f, 75 / 255.0f, 69 / 255.0f));
            bgColor.Add(new Color(74 / 255.0f, 51 / 255.0f, 45 / 255.0f));
            bgColor.Add(new Color(49 / 255.0f, 29 / 255.0f, 24 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 252 / 255.0f, 0.0f));
            
            bgColor.Add(new Color(217 / 255.0f, 122 / 255.0f, 56 / 255.0f));
            break;

            // Unlike case 0, this ramp brightens down the list: green rises 95, 107, 125, 149, 192
            // and red rises 9 to 31. Code that takes index 0 as the lightest entry would pick the
            // wrong end here.
            case 3:
            bgColor.Add(new Color(9 / 255.0f, 95 / 255.0f, 108 / 255.0f));
            bgColor.Add(new Color(9 / 255.0f, 107 / 255.0f, 108 / 255.0f));
            bgColor.Add(new Color(14 / 255.0f, 125 / 255.0f, 104 / 255.0f));
            bgColor.Add(new Color(19 / 255.0f, 149 / 255.0f, 105 / 255.0f));
            bgColor.Add(new Color(31 / 255.0f, 192 / 255.0f, 105 / 255.0f));
            
            // The pair (229, 255, 65) followed by (255, 140, 56) also ends cases 21 and 30. Here
            // 140/255.0f ≈ 0.549.
            bgColor.Add(new Color(229 / 255.0f, 1.0f, 65 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 140 / 255.0f, 56 / 255.0f));
            break;

            // Green is 0 in every leading entry, written as a bare int that converts to 0.0f. Red
            // and blue fall together, from 164 to 43 and from 151 to 14.
            case 4:
            bgColor.Add(new Color(164 / 255.0f, 0, 151 / 255.0f));
            bgColor.Add(new Color(141 / 255.0f, 0, 125 / 255.0f));
            bgColor.Add(new Color(109 / 255.0f, 0, 89 / 255.0f));
            bgColor.Add(new Color(78 / 255.0f, 0, 53 / 255.0f));
            bgColor.Add(new Color(43 / 255.0f, 0, 14 / 255.0f));
            
            bgColor.Add(new Color(146 / 255.0f, 1.0f, 245 / 255.0f));
            
            // This color is (8, 95, 255), since 95/255.0f ≈ 0.373 and the 1.0f blue is full.
            bgColor.Add(new Color(8 / 255.0f, 95 / 255.0f, 1.0f));   
            break;

            // Red is held at 0.0f while green and blue fall together by 19, 27, 26 and 29: green
            // goes 166, 147, 120, 94, 65 and blue goes 179, 160, 133, 107, 78.
            case 5:
            bgColor.Add(new Color(0.0f, 166 / 255.0f, 179 / 255.0f));
            bgColor.Add(new Color(0.0f, 147 / 255.0f, 160 / 255.0f));
            bgColor.Add(new Color(0.0f, 120 / 255.0f, 133 / 255.0f));
            bgColor.Add(new Color(0.0f, 94 / 255.0f, 107 / 255.0f));
            bgColor.Add(new Color(0 / 255.0f, 65 / 255.0f, 78 / 255.0f));
            
            bgColor.Add(new Color(229 / 255.0f, 1.0f, 65 / 255.0f));
            
            // This entry differs from case 3's closing entry only in green: 114 instead of 140,
            // about 0.447 against 0.549.
            bgColor.Add(new Color(1.0f, 114 / 255.0f, 56 / 255.0f));

            break;

            // Red falls from 153 to 52 across the leading five, and in each of them blue stays 15
            // to 19 above green.
            case 6:
            bgColor.Add(new Color(153 / 255.0f, 126 / 255.0f, 141 / 255.0f));
            bgColor.Add(new Color(131 / 255.0f, 100 / 255.0f, 117 / 255.0f));
            bgColor.Add(new Color(102 / 255.0f, 69 / 255.0f, 88 / 255.0f));
            bgColor.Add(new Color(77 / 255.0f, 45 / 255.0f, 63 / 255.0f));
            bgColor.Add(new Color(52 / 255.0f, 24 / 255.0f, 40 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 157 / 255.0f, 65 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 84 / 255.0f, 56 / 255.0f));
            break;

            // The last leading entry has blue 2.0f/255.0f ≈ 0.008, near zero but not exactly 0.
            // The closing pair (248, 196, 255), (229, 36, 255) is shared with cases 40 and 80, and
            // with entries 7 and 8 of case 26.
            case 7:
            bgColor.Add(new Color(0.0f, 146 / 255.0f, 103 / 255.0f));
            bgColor.Add(new Color(0.0f, 127 / 255.0f, 84 / 255.0f));
            bgColor.Add(new Color(0.0f, 100 / 255.0f, 57 / 255.0f));
            bgColor.Add(new Color(0.0f, 74 / 255.0f, 31 / 255.0f));
            bgColor.Add(new Color(0.0f, 45 / 255.0f, 2.0f / 255.0f));
            
            bgColor.Add(new Color(248 / 255.0f, 196 / 255.0f, 1.0f));
            
            bgColor.Add(new Color(229 / 255.0f, 36 / 255.0f, 1.0f));
            break;

            // These leading entries brighten rather than darken: green climbs 26, 45, 72, 98, 127.
            // Red dips from 18 to 1 before rising, so no ordering can be assumed for any single
            // channel. Case 18 uses the same red and green values with a different blue.
            case 8:
            bgColor.Add(new Color(18 / 255.0f, 26 / 255.0f, 14 / 255.0f));
            bgColor.Add(new Color(1 / 255.0f, 45 / 255.0f, 5 / 255.0f));
            bgColor.Add(new Color(28 / 255.0f, 72 / 255.0f, 32 / 255.0f));
            bgColor.Add(new Color(54 / 255.0f, 98 / 255.0f, 58 / 255.0f));
            bgColor.Add(new Color(83 / 255.0f, 127 / 255.0f, 87 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 157 / 255.0f, 65 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 84 / 255.0f, 56 / 255.0f));
            break;

            // Green reaches 0 by the fourth leading entry, where the int literal 0 becomes 0.0f.
            // The closing pair (0, 240, 255), (12, 90, 255) also fills indices 7 and 8 of case 36.
            case 9:
            bgColor.Add(new Color(179 / 255.0f, 52 / 255.0f, 175 / 255.0f));
            bgColor.Add(new Color(160 / 255.0f, 33 / 255.0f, 156 / 255.0f));
            bgColor.Add(new Color(133 / 255.0f, 6 / 255.0f, 129 / 255.0f));
            bgColor.Add(new Color(107 / 255.0f, 0, 103 / 255.0f));
            bgColor.Add(new Color(78 / 255.0f, 0, 74 / 255.0f));
            
            bgColor.Add(new Color(0, 240 / 255.0f, 1.0f));
            
            bgColor.Add(new Color(12 / 255.0f, 90 / 255.0f, 1.0f));
            break;

            // Green and blue share the 19, 27, 26, 29 drop pattern: green runs 139 to 38 and blue
            // runs 179 to 78, while red stays 0.0f.
            case 10:
            bgColor.Add(new Color(0.0f, 139 / 255.0f, 179 / 255.0f));
            bgColor.Add(new Color(0.0f, 120 / 255.0f, 160 / 255.0f));
            bgColor.Add(new Color(0.0f, 93 / 255.0f, 133 / 255.0f));
            bgColor.Add(new Color(0.0f, 67 / 255.0f, 107 / 255.0f));
            bgColor.Add(new Color(0.0f, 38 / 255.0f, 78 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 157 / 255.0f, 65 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 84 / 255.0f, 56 / 255.0f));
            break;

            // The fifth entry is pure black (0, 0, 0), reached as green falls 88, 69, 42, 16, 0
            // and blue falls 76, 57, 30, 4, 0.
            case 11:
            bgColor.Add(new Color(0.0f, 88 / 255.0f, 76 / 255.0f));
            bgColor.Add(new Color(0.0f, 69 / 255.0f, 57 / 255.0f));
            bgColor.Add(new Color(0.0f, 42 / 255.0f, 30 / 255.0f));
            bgColor.Add(new Color(0.0f, 16 / 255.0f, 4 / 255.0f));
            bgColor.Add(new Color(0.0f, 0.0f, 0.0f));
            
            bgColor.Add(new Color(1.0f, 178 / 255.0f, 175 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 0.0f, 126 / 255.0f));
            break;

            // Blue is 0 in all seven entries. Red falls from 239 to 104, and green reaches 0 at
            // the fourth entry.
            case 12:    
            bgColor.Add(new Color(239 / 255.0f, 104 / 255.0f, 0.0f));
            bgColor.Add(new Color(214 / 255.0f, 66 / 255.0f, 0.0f));
            bgColor.Add(new Color(178 / 255.0f, 12 / 255.0f, 0.0f));
            bgColor.Add(new Color(143 / 255.0f, 0.0f, 0.0f));
            bgColor.Add(new Color(104 / 255.0f, 0.0f, 0.0f));
            
            bgColor.Add(new Color(1.0f, 252 / 255.0f, 0.0f));
            
            bgColor.Add(new Color(1.0f, 64 / 255.0f, 0.0f));
            break;

            // Writing 0 / 255.0f for the sixth entry's blue gives exactly 0.0f, the same as a bare
            // 0. The pair (255, 252, 0), (127, 219, 0) recurs in cases 38 and 78.
            case 13:
            bgColor.Add(new Color(52 / 255.0f, 126 / 255.0f, 179 / 255.0f));
            bgColor.Add(new Color(33 / 255.0f, 107 / 255.0f, 160 / 255.0f));
            bgColor.Add(new Color(6 / 255.0f, 80 / 255.0f, 133 / 255.0f));
            bgColor.Add(new Color(0.0f, 54 / 255.0f, 107 / 255.0f));
            bgColor.Add(new Color(0.0f, 25 / 255.0f, 78 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 252 / 255.0f, 0 / 255.0f));
            
            bgColor.Add(new Color(127 / 255.0f, 219 / 255.0f, 0));
            break;

            // The closing color (159, 0, 224) reappears as the last entry of cases 31, 62, 79 and
            // 83. Here 224/255.0f ≈ 0.878.
            case 14:
            bgColor.Add(new Color(99 / 255.0f, 146 / 255.0f, 44 / 255.0f));
            bgColor.Add(new Color(80 / 255.0f, 127 / 255.0f, 25 / 255.0f));
            bgColor.Add(new Color(53 / 255.0f, 100 / 255.0f, 0.0f));
            bgColor.Add(new Color(27 / 255.0f, 74 / 255.0f, 0.0f));
            bgColor.Add(new Color(0.0f, 45 / 255.0f, 0.0f));
            
            bgColor.Add(new Color(1.0f, 161 / 255.0f, 249 / 255.0f));
            
            bgColor.Add(new Color(159 / 255.0f, 0.0f, 224 / 255.0f));
            break;

            // Every entry has equal red, green and blue, so all seven are neutral grays: 72, 64,
            // 53, 43, 31, then 225 and 141.
            case 15:
            bgColor.Add(new Color(72 / 255.0f, 72 / 255.0f, 72 / 255.0f));
            bgColor.Add(new Color(64 / 255.0f, 64 / 255.0f, 64 / 255.0f));
            bgColor.Add(new Color(53 / 255.0f, 53 / 255.0f, 53 / 255.0f));
            bgColor.Add(new Color(43 / 255.0f, 43 / 255.0f, 43 / 255.0f));
            bgColor.Add(new Color(31 / 255.0f, 31 / 255.0f, 31 / 255.0f));
            
            bgColor.Add(new Color(225 / 255.0f, 225 / 255.0f, 225 / 255.0f));
            
            bgColor.Add(new Color(141 / 255.0f, 141 / 255.0f, 141 / 255.0f));
            break;

            // All seven entries are grays again, but the steps are uneven: 15, 22 and 20, then a
            // jump of 79 from 137 to 58. The final entry is black.
            case 16:
            bgColor.Add(new Color(194 / 255.0f, 194 / 255.0f, 194 / 255.0f));
            bgColor.Add(new Color(179 / 255.0f, 179 / 255.0f, 179 / 255.0f));
            bgColor.Add(new Color(157 / 255.0f, 157 / 255.0f, 157 / 255.0f));
            bgColor.Add(new Color(137 / 255.0f, 137 / 255.0f, 137 / 255.0f));
            bgColor.Add(new Color(58 / 255.0f, 58 / 255.0f, 58 / 255.0f));
            
            bgColor.Add(new Color(107 / 255.0f, 107 / 255.0f, 107 / 255.0f));
            
            bgColor.Add(new Color(0.0f, 0.0f, 0.0f));
            break;

            // Red follows 179, 160, 133, 107, 78, the same run as in case 24 and in case 31's
            // grays. Green uses the same drops starting from 121, and blue stays 0.
            case 17:
            bgColor.Add(new Color(179 / 255.0f, 121 / 255.0f, 0.0f));
            bgColor.Add(new Color(160 / 255.0f, 102 / 255.0f, 0.0f));
            bgColor.Add(new Color(133 / 255.0f, 75 / 255.0f, 0.0f));
            bgColor.Add(new Color(107 / 255.0f, 49 / 255.0f, 0.0f));
            bgColor.Add(new Color(78 / 255.0f, 20 / 255.0f, 0.0f));
            
            bgColor.Add(new Color(146 / 255.0f, 1.0f, 245 / 255.0f));
            
            bgColor.Add(new Color(12 / 255.0f, 90 / 255.0f, 1.0f));
            break;

            // Red and green match case 8 entry for entry; only blue differs. The closing pair
            // (254, 184, 25), (254, 97, 0) is shared with case 75.
            case 18:
            bgColor.Add(new Color(18 / 255.0f, 26 / 255.0f, 23 / 255.0f));
            bgColor.Add(new Color(1 / 255.0f, 45 / 255.0f, 42 / 255.0f));
            bgColor.Add(new Color(28 / 255.0f, 72 / 255.0f, 69 / 255.0f));
            bgColor.Add(new Color(54 / 255.0f, 98 / 255.0f, 95 / 255.0f));
            bgColor.Add(new Color(83 / 255.0f, 127 / 255.0f, 124 / 255.0f));
            
            bgColor.Add(new Color(254 / 255.0f, 184 / 255.0f, 25 / 255.0f));
            
            bgColor.Add(new Color(254 / 255.0f, 97 / 255.0f, 0));
            break;

            // Red steps by only 7, 10, 9 and 10 (228 to 192), a narrower ramp than most cases use.
            // The bare 1 in the closing entry sets blue to full.
            case 19:
            bgColor.Add(new Color(228 / 255.0f, 194 / 255.0f, 79 / 255.0f));
            bgColor.Add(new Color(221 / 255.0f, 179 / 255.0f, 70 / 255.0f));
            bgColor.Add(new Color(211 / 255.0f, 157 / 255.0f, 58 / 255.0f));
            bgColor.Add(new Color(202 / 255.0f, 136 / 255.0f, 47 / 255.0f));
            bgColor.Add(new Color(192 / 255.0f, 113 / 255.0f, 34 / 255.0f));
            
            bgColor.Add(new Color(0, 209 / 255.0f, 1.0f));
            
            bgColor.Add(new Color(0 / 255.0f, 30 / 255.0f, 1));
            break;

            // The fifth entry's blue is the int 0, which converts to 0.0f. The sixth entry, (0,
            // 240, 255), also appears in cases 9, 28, 55, 66, 96 and 98. The seventh, (46, 56,
            // 255), occurs in no other case.
            case 20:
            bgColor.Add(new Color(160 / 255.0f, 179 / 255.0f, 82 / 255.0f));
            bgColor.Add(new Color(141 / 255.0f, 160 / 255.0f, 63 / 255.0f));
            bgColor.Add(new Color(114 / 255.0f, 133 / 255.0f, 36 / 255.0f));
            bgColor.Add(new Color(88 / 255.0f, 107 / 255.0f, 10 / 255.0f));
            bgColor.Add(new Color(59 / 255.0f, 78 / 255.0f, 0));
            
            bgColor.Add(new Color(0, 240 / 255.0f, 1.0f));
            
            bgColor.Add(new Color(46 / 255.0f, 56 / 255.0f, 1));
            break;

            // Red falls 118, 99, 72, 46, 17 and blue falls 94, 75, 48, 22, 0. In the sixth entry
            // the bare 1 for green means full, giving (229, 255, 65).
            case 21:
            bgColor.Add(new Color(118 / 255.0f, 148 / 255.0f, 94 / 255.0f));
            bgColor.Add(new Color(99 / 255.0f, 129 / 255.0f, 75 / 255.0f));
            bgColor.Add(new Color(72 / 255.0f, 102 / 255.0f, 48 / 255.0f));
            bgColor.Add(new Color(46 / 255.0f, 76 / 255.0f, 22 / 255.0f));
            bgColor.Add(new Color(17 / 255.0f, 47 / 255.0f, 0));
            
            bgColor.Add(new Color(229 / 255.0f, 1, 65 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 140 / 255.0f, 56 / 255.0f));
            break;

            // Blue falls 179, 160, 133, 107, 78 while red reaches 0 at the fourth entry. The 0f in
            // the sixth entry is just another spelling of 0.0f.
            case 22:
            bgColor.Add(new Color(52 / 255.0f, 112 / 255.0f, 179 / 255.0f));
            bgColor.Add(new Color(33 / 255.0f, 93 / 255.0f, 160 / 255.0f));
            bgColor.Add(new Color(6 / 255.0f, 66 / 255.0f, 133 / 255.0f));
            bgColor.Add(new Color(0.0f, 40 / 255.0f, 107 / 255.0f));
            bgColor.Add(new Color(0.0f, 11 / 255.0f, 78 / 255.0f));
            
            bgColor.Add(new Color(159 / 255.0f, 1, 0f));
            
            bgColor.Add(new Color(17 / 255.0f, 128 / 255.0f, 0));
            break;

            // The pair (229, 255, 65), (255, 108, 0) closes this case and also cases 42, 49, 67,
            // 82, 86, 90, 97 and 99. It also forms indices 5 and 6 of case 36.
            case 23:
            bgColor.Add(new Color(119 / 255.0f, 179 / 255.0f, 170 / 255.0f));
            bgColor.Add(new Color(100 / 255.0f, 160 / 255.0f, 151 / 255.0f));
            bgColor.Add(new Color(73 / 255.0f, 133 / 255.0f, 124 / 255.0f));
            bgColor.Add(new Color(47 / 255.0f, 107 / 255.0f, 98 / 255.0f));
            bgColor.Add(new Color(18 / 255.0f, 78 / 255.0f, 69 / 255.0f));
            
            bgColor.Add(new Color(229 / 255.0f, 1, 65 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 108 / 255.0f, 0));
            break;

            // All three channels drop by 19, 27, 26 and 29 from (179, 162, 119). The closing pair
            // (142, 255, 122), (0, 91, 116) occurs in no other case.
            case 24:
            bgColor.Add(new Color(179 / 255.0f, 162 / 255.0f, 119 / 255.0f));
            bgColor.Add(new Color(160 / 255.0f, 143 / 255.0f, 100 / 255.0f));
            bgColor.Add(new Color(133 / 255.0f, 116 / 255.0f, 73 / 255.0f));
            bgColor.Add(new Color(107 / 255.0f, 90 / 255.0f, 47 / 255.0f));
            bgColor.Add(new Color(78 / 255.0f, 61 / 255.0f, 18 / 255.0f));
            
            bgColor.Add(new Color(142 / 255.0f, 1, 122 / 255.0f));
            
            bgColor.Add(new Color(0.0f, 91 / 255.0f, 116 / 255.0f));
            break;

            // Red moves only from 249 to 242, in steps of 1 or 2, so the leading entries differ
            // mostly in green (211 to 152). The last two entries are a mid gray of 147 and black,
            // written as ints.
            case 25:
            bgColor.Add(new Color(249 / 255.0f, 211 / 255.0f, 28 / 255.0f));
            bgColor.Add(new Color(248 / 255.0f, 199 / 255.0f, 25 / 255.0f));
            bgColor.Add(new Color(246 / 255.0f, 184 / 255.0f, 21 / 255.0f));
            bgColor.Add(new Color(244 / 255.0f, 169 / 255.0f, 17 / 255.0f));
            bgColor.Add(new Color(242 / 255.0f, 152 / 255.0f, 12 / 255.0f));
            
            bgColor.Add(new Color(147 / 255.0f, 147 / 255.0f, 147 / 255.0f));
            
            bgColor.Add(new Color(0, 0, 0));
            break;

            // This is one of the two cases that add nine colors, so Count is 9 here. Indices 0 to
            // 6 keep the usual layout: five leading entries, then (255, 129, 228) and (255, 36,
            // 170). Code that reads only positions 0 to 6 sees the same shape as in other cases.
            case 26:
            bgColor.Add(new Color(170 / 255.0f, 165 / 255.0f, 169 / 255.0f));
            bgColor.Add(new Color(151 / 255.0f, 146 / 255.0f, 150 / 255.0f));
            bgColor.Add(new Color(124 / 255.0f, 119 / 255.0f, 123 / 255.0f));
            bgColor.Add(new Color(98 / 255.0f, 93 / 255.0f, 97 / 255.0f));
            bgColor.Add(new Color(69 / 255.0f, 64 / 255.0f, 68 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 129 / 255.0f, 228 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 36 / 255.0f, 170 / 255.0f));
            
            // Indices 7 and 8 repeat case 7's closing pair, (248, 196, 255) then (229, 36, 255).
            bgColor.Add(new Color(248 / 255.0f, 196 / 255.0f, 1.0f));
            
            bgColor.Add(new Color(229 / 255.0f, 36 / 255.0f, 1.0f));
            break;

            // Blue in the first entry is 1.0f / 255.0f ≈ 0.004, close to 0. A bare 1 or 1.0f
            // elsewhere in the table gives full 1.0; the division is what makes the difference.
            case 27:
            bgColor.Add(new Color(130 / 255.0f, 44 / 255.0f, 1.0f / 255.0f));
            bgColor.Add(new Color(111 / 255.0f, 25 / 255.0f, 0.0f));
            bgColor.Add(new Color(84 / 255.0f, 0.0f, 0.0f));
            bgColor.Add(new Color(58 / 255.0f, 0.0f, 0.0f));
            bgColor.Add(new Color(29 / 255.0f, 0.0f, 0.0f));
            
            bgColor.Add(new Color(238 / 255.0f, 230 / 255.0f, 104 / 255.0f));
            
            bgColor.Add(new Color(192 / 255.0f, 117 / 255.0f, 62 / 255.0f));
            break;

            // Blue falls 146, 127, 100, 74, 45 while green reaches 0 at the fifth entry. The
            // closing pair (0, 240, 255), (46, 141, 255) matches case 96.
            case 28:
            bgColor.Add(new Color(121 / 255.0f, 93 / 255.0f, 146 / 255.0f));
            bgColor.Add(new Color(102 / 255.0f, 74 / 255.0f, 127 / 255.0f));
            bgColor.Add(new Color(75 / 255.0f, 47 / 255.0f, 100 / 255.0f));
            bgColor.Add(new Color(49 / 255.0f, 21 / 255.0f, 74 / 255.0f));
            bgColor.Add(new Color(20 / 255.0f, 0.0f, 45 / 255.0f));
            
            bgColor.Add(new Color(0, 240 / 255.0f, 1.0f));
            
            bgColor.Add(new Color(46 / 255.0f, 141 / 255.0f, 1.0f));
            break;

            // Red and blue match case 24 entry for entry. Green is lower, running 157 to 56
            // instead of 162 to 61.
            case 29:
            bgColor.Add(new Color(179 / 255.0f, 157 / 255.0f, 119 / 255.0f));
            bgColor.Add(new Color(160 / 255.0f, 138 / 255.0f, 100 / 255.0f));
            bgColor.Add(new Color(133 / 255.0f, 111 / 255.0f, 73 / 255.0f));
            bgColor.Add(new Color(107 / 255.0f, 86 / 255.0f, 47 / 255.0f));
            bgColor.Add(new Color(78 / 255.0f, 56 / 255.0f, 18 / 255.0f));
            
            bgColor.Add(new Color(145 / 255.0f, 1, 135 / 255.0f));
            
            bgColor.Add(new Color(0.0f, 146 / 255.0f, 10 / 255.0f));
            break;

            // Blue is 2 in the first entry (2/255.0f ≈ 0.008) and 0 in the other four. Red and
            // green keep a fixed gap of 4.
            case 30:
            bgColor.Add(new Color(139 / 255.0f, 143 / 255.0f, 2 / 255.0f));
            bgColor.Add(new Color(120 / 255.0f, 124 / 255.0f, 0.0f));
            bgColor.Add(new Color(93 / 255.0f, 97 / 255.0f, 0.0f));
            bgColor.Add(new Color(67 / 255.0f, 71 / 255.0f, 0.0f));
            bgColor.Add(new Color(38 / 255.0f, 42 / 255.0f, 0.0f));
            
            bgColor.Add(new Color(229 / 255.0f, 1, 65 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 140 / 255.0f, 56 / 255.0f));
            break;
            
            // The leading five are grays of 179, 160, 133, 107, 78, identical to case 79's. The
            // two lists differ only at index 5.
            case 31:
            bgColor.Add(new Color(179 / 255.0f, 179 / 255.0f, 179 / 255.0f));
            bgColor.Add(new Color(160 / 255.0f, 160 / 255.0f, 160 / 255.0f));
            bgColor.Add(new Color(133 / 255.0f, 133 / 255.0f, 133 / 255.0f));
            bgColor.Add(new Color(107 / 255.0f, 107 / 255.0f, 107 / 255.0f));
            bgColor.Add(new Color(78 / 255.0f, 78 / 255.0f, 78 / 255.0f));
            
            bgColor.Add(new Color(202 / 255.0f, 114 / 255.0f, 238 / 255.0f));
            
            bgColor.Add(new Color(159 / 255.0f, 0, 224 / 255.0f));
            break;

            // Blue reaches 0 by the third entry, and red falls to 1, about 0.004. The sixth entry,
            // (242, 145, 255), occurs in no other case.
            case 32:
            bgColor.Add(new Color(102 / 255.0f, 114 / 255.0f, 34 / 255.0f));
            bgColor.Add(new Color(83 / 255.0f, 95 / 255.0f, 15 / 255.0f));
            bgColor.Add(new Color(56 / 255.0f, 68 / 255.0f, 0));
            bgColor.Add(new Color(30 / 255.0f, 42 / 255.0f, 0));
            bgColor.Add(new Color(1 / 255.0f, 13 / 255.0f, 0));
            
            bgColor.Add(new Color(242 / 255.0f, 145 / 255.0f, 1.0f));
            
            bgColor.Add(new Color(229 / 255.0f, 36 / 255.0f, 1.0f));
            break;

            // Red runs 126, 100, 69, 45, 24, dropping by 26, 31, 24 and 21. The same red run
            // appears in cases 60, 69, 73 and 95.
            case 33:
            bgColor.Add(new Color(126 / 255.0f, 167 / 255.0f, 190 / 255.0f));
            bgColor.Add(new Color(100 / 255.0f, 147 / 255.0f, 174 / 255.0f));
            bgColor.Add(new Color(69 / 255.0f, 119 / 255.0f, 149 / 255.0f));
            bgColor.Add(new Color(45 / 255.0f, 93 / 255.0f, 126 / 255.0f));
            bgColor.Add(new Color(24 / 255.0f, 66 / 255.0f, 98 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 157 / 255.0f, 65 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 84 / 255.0f, 56 / 255.0f));
            break;
            
            // Red and green are 0 in the five leading entries, so only blue changes, from 212 to
            // 93. The closing (224, 7, 0) also ends case 35.
            case 34:
            bgColor.Add(new Color(0.0f, 0.0f, 212 / 255.0f));
            bgColor.Add(new Color(0.0f, 0.0f, 190 / 255.0f));
            bgColor.Add(new Color(0.0f, 0.0f, 158 / 255.0f));
            bgColor.Add(new Color(0.0f, 0.0f, 127 / 255.0f));
            bgColor.Add(new Color(0.0f, 0.0f, 93 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 228 / 255.0f, 45 / 255.0f));
            
            bgColor.Add(new Color(224 / 255.0f, 7 / 255.0f, 0.0f));
            break;

            // The grays 103, 84, 57, 31, 2 use the 19, 27, 26, 29 drops and bottom out at 2, about
            // 0.008 per channel.
            case 35:
            bgColor.Add(new Color(103 / 255.0f, 103 / 255.0f, 103 / 255.0f));
            bgColor.Add(new Color(84 / 255.0f, 84 / 255.0f, 84 / 255.0f));
            bgColor.Add(new Color(57 / 255.0f, 57 / 255.0f, 57 / 255.0f));
            bgColor.Add(new Color(31 / 255.0f, 31 / 255.0f, 31 / 255.0f));
            bgColor.Add(new Color(2 / 255.0f, 2 / 255.0f, 2 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 203 / 255.0f, 81 / 255.0f));
            
            bgColor.Add(new Color(224 / 255.0f, 7 / 255.0f, 0.0f));
            break;

            // This is the second nine-entry case. It puts (229, 255, 65), (255, 108, 0) at indices
            // 5 and 6, then case 9's closing pair (0, 240, 255), (12, 90, 255) at indices 7 and 8.
            case 36:
            bgColor.Add(new Color(227 / 255.0f, 148 / 255.0f, 212 / 255.0f));
            bgColor.Add(new Color(208 / 255.0f, 129 / 255.0f, 193 / 255.0f));
            bgColor.Add(new Color(181 / 255.0f, 102 / 255.0f, 166 / 255.0f));
            bgColor.Add(new Color(155 / 255.0f, 76 / 255.0f, 140 / 255.0f));
            bgColor.Add(new Color(126 / 255.0f, 47 / 255.0f, 111 / 255.0f));
            
            bgColor.Add(new Color(229 / 255.0f, 1, 65 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 108 / 255.0f, 0.0f));
            
            bgColor.Add(new Color(0.0f, 240 / 255.0f, 1.0f));
            
            bgColor.Add(new Color(12 / 255.0f, 90 / 255.0f, 1.0f));
            break;

            // The closing pair (22, 255, 0), (0, 146, 10) is shared with case 61. Here 22/255.0f ≈
            // 0.086.
            case 37:
            bgColor.Add(new Color(132 / 255.0f, 107 / 255.0f, 93 / 255.0f));
            bgColor.Add(new Color(113 / 255.0f, 88 / 255.0f, 74 / 255.0f));
            bgColor.Add(new Color(86 / 255.0f, 61 / 255.0f, 47 / 255.0f));
            bgColor.Add(new Color(60 / 255.0f, 35 / 255.0f, 21 / 255.0f));
            bgColor.Add(new Color(31 / 255.0f, 6 / 255.0f, 0.0f));
            
            bgColor.Add(new Color(22 / 255.0f, 1.0f, 0.0f));
            
            bgColor.Add(new Color(0.0f, 146 / 255.0f, 10 / 255.0f));
            break;

            // Writing 255 / 255.0f in the sixth entry gives exactly 1.0f, the same value other
            // cases write as 1.0f or 1.
            case 38:
            bgColor.Add(new Color(179 / 255.0f, 52 / 255.0f, 120 / 255.0f));
            bgColor.Add(new Color(160 / 255.0f, 33 / 255.0f, 101 / 255.0f));
            bgColor.Add(new Color(133 / 255.0f, 6 / 255.0f, 74 / 255.0f));
            bgColor.Add(new Color(107 / 255.0f, 0.0f, 48 / 255.0f));
            bgColor.Add(new Color(78 / 255.0f, 0.0f, 19 / 255.0f));
            
            bgColor.Add(new Color(255 / 255.0f, 252 / 255.0f, 0.0f));
            
            bgColor.Add(new Color(127 / 255.0f, 219 / 255.0f, 0.0f));
            break;
            
            // All three channels fall by 19, 27, 26 and 29 from (233, 154, 163). The closing pair
            // (0, 201, 255), (0, 67, 225) repeats in cases 56 and 85.
            case 39:
            bgColor.Add(new Color(233 / 255.0f, 154 / 255.0f, 163 / 255.0f));
            bgColor.Add(new Color(214 / 255.0f, 135 / 255.0f, 144 / 255.0f));
            bgColor.Add(new Color(187 / 255.0f, 108 / 255.0f, 117 / 255.0f));
            bgColor.Add(new Color(161 / 255.0f, 82 / 255.0f, 91 / 255.0f));
            bgColor.Add(new Color(132 / 255.0f, 53 / 255.0f, 62 / 255.0f));
            
            bgColor.Add(new Color(0.0f, 201 / 255.0f, 1.0f));
            
            bgColor.Add(new Color(0.0f, 67 / 255.0f, 225 / 255.0f));
            break;
            
            // Green is 0 throughout the leading five. Red and blue fall together, from 88 to 16
            // and from 100 to 28, and both reach 0 in the black fifth entry.
            case 40:
            bgColor.Add(new Color(88 / 255.0f, 0.0f, 100 / 255.0f));
            bgColor.Add(new Color(69 / 255.0f, 0.0f, 81 / 255.0f));
            bgColor.Add(new Color(42 / 255.0f, 0.0f, 54 / 255.0f));
            bgColor.Add(new Color(16 / 255.0f, 0.0f, 28 / 255.0f));
            bgColor.Add(new Color(0.0f, 0.0f, 0.0f));
            
            bgColor.Add(new Color(248 / 255.0f, 196 / 255.0f, 1.0f));
            
            bgColor.Add(new Color(229 / 255.0f, 36 / 255.0f, 1.0f));
            break;

            // Red drops by 12, 18, 18 and 25, so this ramp does not follow the 19, 27, 26, 29
            // pattern. The closing (255, 149, 71) occurs in no other case.
            case 41:
            bgColor.Add(new Color(214 / 255.0f, 163 / 255.0f, 127 / 255.0f));
            bgColor.Add(new Color(202 / 255.0f, 142 / 255.0f, 101 / 255.0f));
            bgColor.Add(new Color(184 / 255.0f, 114 / 255.0f, 70 / 255.0f));
            bgColor.Add(new Color(166 / 255.0f, 88 / 255.0f, 46 / 255.0f));
            bgColor.Add(new Color(141 / 255.0f, 62 / 255.0f, 25 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 252 / 255.0f, 0.0f));
            
            bgColor.Add(new Color(1.0f, 149 / 255.0f, 71 / 255.0f));
            break;

            // Green reaches 0 at the fourth entry and blue at the fifth, leaving (2, 0, 0) as the
            // last leading color.
            case 42:
            bgColor.Add(new Color(103 / 255.0f, 61 / 255.0f, 81 / 255.0f));
            bgColor.Add(new Color(84 / 255.0f, 42 / 255.0f, 62 / 255.0f));
            bgColor.Add(new Color(57 / 255.0f, 15 / 255.0f, 35 / 255.0f));
            bgColor.Add(new Color(31 / 255.0f, 0.0f, 9 / 255.0f));
            bgColor.Add(new Color(2 / 255.0f, 0.0f, 0.0f));
            
            bgColor.Add(new Color(229 / 255.0f, 1.0f, 65 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 108 / 255.0f, 0.0f));
            break;

            // Green starts at 1/255.0f ≈ 0.004 and is 0.0f afterwards. The closing (254, 104, 55)
            // also ends case 45 and sits at index 3 of case 55.
            case 43:
            bgColor.Add(new Color(109 / 255.0f, 1 / 255.0f, 130 / 255.0f));
            bgColor.Add(new Color(90 / 255.0f, 0.0f, 111 / 255.0f));
            bgColor.Add(new Color(63 / 255.0f, 0.0f, 84 / 255.0f));
            bgColor.Add(new Color(37 / 255.0f, 0.0f, 58 / 255.0f));
            bgColor.Add(new Color(8 / 255.0f, 0.0f, 29 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 215 / 255.0f, 91 / 255.0f));
            
            bgColor.Add(new Color(254 / 255.0f, 104 / 255.0f, 55 / 255.0f));
            break;

            // Each channel falls by 19, 27, 26 and 29 from (103, 111, 163), ending at (2, 10, 62).
            case 44:
            bgColor.Add(new Color(103 / 255.0f, 111 / 255.0f, 163 / 255.0f));
            bgColor.Add(new Color(84 / 255.0f, 92 / 255.0f, 144 / 255.0f));
            bgColor.Add(new Color(57 / 255.0f, 65 / 255.0f, 117 / 255.0f));
            bgColor.Add(new Color(31 / 255.0f, 39 / 255.0f, 91 / 255.0f));
            bgColor.Add(new Color(2 / 255.0f, 10 / 255.0f, 62 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 157 / 255.0f, 65 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 84 / 255.0f, 56 / 255.0f));
            break;

            // Red is 0 in all five leading entries, and the last one is (0, 0, 5), with blue ≈
            // 0.020. The sixth entry, (255, 174, 91), equals case 55's first entry.
            case 45:
            bgColor.Add(new Color(0.0f, 88 / 255.0f, 106 / 255.0f));
            bgColor.Add(new Color(0.0f, 69 / 255.0f, 87 / 255.0f));
            bgColor.Add(new Color(0.0f, 42 / 255.0f, 60 / 255.0f));
            bgColor.Add(new Color(0.0f, 16 / 255.0f, 34 / 255.0f));
            bgColor.Add(new Color(0.0f, 0.0f, 5 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 174 / 255.0f, 91 / 255.0f));
            
            bgColor.Add(new Color(254 / 255.0f, 104 / 255.0f, 55 / 255.0f));
            break;

            // Red falls 172, 153, 126, 100, 73. Blue ends at 1/255.0f ≈ 0.004 rather than 0.
            case 46:
            bgColor.Add(new Color(172 / 255.0f, 200 / 255.0f, 84 / 255.0f));
            bgColor.Add(new Color(153 / 255.0f, 181 / 255.0f, 65 / 255.0f));
            bgColor.Add(new Color(126 / 255.0f, 154 / 255.0f, 38 / 255.0f));
            bgColor.Add(new Color(100 / 255.0f, 128 / 255.0f, 12 / 255.0f));
            bgColor.Add(new Color(73 / 255.0f, 95 / 255.0f, 1 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 157 / 255.0f, 65 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 84 / 255.0f, 56 / 255.0f));
            break;

            // Green falls faster than red (185 to 51 against 207 to 131), so the channel ratios
            // change down the list as well as the brightness.
            case 47:
            bgColor.Add(new Color(207 / 255.0f, 185 / 255.0f, 125 / 255.0f));
            bgColor.Add(new Color(199 / 255.0f, 169 / 255.0f, 117 / 255.0f));
            bgColor.Add(new Color(181 / 255.0f, 144 / 255.0f, 99 / 255.0f));
            bgColor.Add(new Color(162 / 255.0f, 111 / 255.0f, 80 / 255.0f));
            bgColor.Add(new Color(131 / 255.0f, 51 / 255.0f, 49 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 179 / 255.0f, 165 / 255.0f));
            
            bgColor.Add(new Color(112 / 255.0f, 64 / 255.0f, 64 / 255.0f));
            break;

            // The closing (241, 91, 133) is the same as case 54's last entry, while the sixth
            // entries of the two cases differ.
            case 48:
            bgColor.Add(new Color(132 / 255.0f, 142 / 255.0f, 173 / 255.0f));
            bgColor.Add(new Color(107 / 255.0f, 118 / 255.0f, 153 / 255.0f));
            bgColor.Add(new Color(77 / 255.0f, 89 / 255.0f, 126 / 255.0f));
            bgColor.Add(new Color(52 / 255.0f, 64 / 255.0f, 100 / 255.0f));
            bgColor.Add(new Color(30 / 255.0f, 41 / 255.0f, 72 / 255.0f));
            
            bgColor.Add(new Color(247 / 255.0f, 158 / 255.0f, 183 / 255.0f));
            
            bgColor.Add(new Color(241 / 255.0f, 91 / 255.0f, 133 / 255.0f));
            break;

            // In each leading entry red is exactly 1 above blue (120/119 down to 19/18), and all
            // three channels follow the 19, 27, 26, 29 drops.
            case 49:
            bgColor.Add(new Color(120 / 255.0f, 179 / 255.0f, 119 / 255.0f));
            bgColor.Add(new Color(101 / 255.0f, 160 / 255.0f, 100 / 255.0f));
            bgColor.Add(new Color(74 / 255.0f, 133 / 255.0f, 73 / 255.0f));
            bgColor.Add(new Color(48 / 255.0f, 107 / 255.0f, 47 / 255.0f));
            bgColor.Add(new Color(19 / 255.0f, 78 / 255.0f, 18 / 255.0f));
            
            bgColor.Add(new Color(229 / 255.0f, 1.0f, 65 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 108 / 255.0f, 0.0f));
            break;

            // Red stays at 253 in all five leading entries, so only green and blue change. The
            // closing pair (22, 201, 255), (12, 90, 225) is shared with case 65.
            case 50:
            bgColor.Add(new Color(253 / 255.0f, 179 / 255.0f, 110 / 255.0f));
            bgColor.Add(new Color(253 / 255.0f, 160 / 255.0f, 110 / 255.0f));
            bgColor.Add(new Color(253 / 255.0f, 133 / 255.0f, 110 / 255.0f));
            bgColor.Add(new Color(253 / 255.0f, 107 / 255.0f, 107 / 255.0f));
            bgColor.Add(new Color(253 / 255.0f, 78 / 255.0f, 78 / 255.0f));
            
            bgColor.Add(new Color(22 / 255.0f, 201 / 255.0f, 1.0f));
            
            bgColor.Add(new Color(12 / 255.0f, 90 / 255.0f, 225 / 255.0f));
            break;

            // The closing pair (255, 252, 0), (0, 146, 10) recurs in case 59.
            case 51:
            bgColor.Add(new Color(214 / 255.0f, 131 / 255.0f, 164 / 255.0f));
            bgColor.Add(new Color(202 / 255.0f, 105 / 255.0f, 143 / 255.0f));
            bgColor.Add(new Color(184 / 255.0f, 75 / 255.0f, 115 / 255.0f));
            bgColor.Add(new Color(165 / 255.0f, 50 / 255.0f, 89 / 255.0f));
            bgColor.Add(new Color(141 / 255.0f, 29 / 255.0f, 63 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 252 / 255.0f, 0.0f));
            
            bgColor.Add(new Color(0.0f, 146 / 255.0f, 10 / 255.0f));
            break;

            // Green falls to 0 by the third entry. The closing (56, 201, 17) occurs in no other
            // case.
            case 52:
            bgColor.Add(new Color(103 / 255.0f, 43 / 255.0f, 179 / 255.0f));
            bgColor.Add(new Color(84 / 255.0f, 24 / 255.0f, 160 / 255.0f));
            bgColor.Add(new Color(57 / 255.0f, 0.0f, 133 / 255.0f));
            bgColor.Add(new Color(31 / 255.0f, 0.0f, 107 / 255.0f));
            bgColor.Add(new Color(2 / 255.0f, 0.0f, 78 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 252 / 255.0f, 0.0f));
            
            bgColor.Add(new Color(56 / 255.0f, 201 / 255.0f, 17 / 255.0f));
            break;

            // Red (108 to 7) and blue (179 to 78) both use the 19, 27, 26, 29 drops, and green
            // reaches 0 at the last leading entry.
            case 53:
            bgColor.Add(new Color(108 / 255.0f, 95 / 255.0f, 179 / 255.0f));
            bgColor.Add(new Color(89 / 255.0f, 76 / 255.0f, 160 / 255.0f));
            bgColor.Add(new Color(62 / 255.0f, 49 / 255.0f, 133 / 255.0f));
            bgColor.Add(new Color(36 / 255.0f, 23 / 255.0f, 107 / 255.0f));
            bgColor.Add(new Color(7 / 255.0f, 0.0f, 78 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 157 / 255.0f, 65 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 84 / 255.0f, 56 / 255.0f));
            break;

            // Red drops from 12 to 0 after the first entry, while green and blue fall in step,
            // from 161 to 60 and from 179 to 78.
            case 54:
            bgColor.Add(new Color(12 / 255.0f, 161 / 255.0f, 179 / 255.0f));
            bgColor.Add(new Color(0.0f, 142 / 255.0f, 160 / 255.0f));
            bgColor.Add(new Color(0.0f, 115 / 255.0f, 133 / 255.0f));
            bgColor.Add(new Color(0.0f, 89 / 255.0f, 107 / 255.0f));
            bgColor.Add(new Color(0.0f, 60 / 255.0f, 78 / 255.0f));
            
            bgColor.Add(new Color(251 / 255.0f, 211 / 255.0f, 222 / 255.0f));
            
            bgColor.Add(new Color(241 / 255.0f, 91 / 255.0f, 133 / 255.0f));
            break;

            // Red stays at or near full (255, then 254) across the leading five while green falls
            // 174 to 76. The closing pair matches case 66.
            case 55:
            bgColor.Add(new Color(1.0f, 174 / 255.0f, 91 / 255.0f));
            bgColor.Add(new Color(1.0f, 156 / 255.0f, 82 / 255.0f));
            bgColor.Add(new Color(1.0f, 129 / 255.0f, 68 / 255.0f));
            bgColor.Add(new Color(254 / 255.0f, 104 / 255.0f, 55 / 255.0f));
            bgColor.Add(new Color(254 / 255.0f, 76 / 255.0f, 40 / 255.0f));
            
            bgColor.Add(new Color(0.0f, 240 / 255.0f, 1.0f));
            
            bgColor.Add(new Color(12 / 255.0f, 90 / 255.0f, 225 / 255.0f));
            break;

            // Each channel falls by 19, 27, 26 and 29 from (191, 185, 112), and blue ends at 11 ≈
            // 0.043.
            case 56:
            bgColor.Add(new Color(191 / 255.0f, 185 / 255.0f, 112 / 255.0f));
            bgColor.Add(new Color(172 / 255.0f, 166 / 255.0f, 93 / 255.0f));
            bgColor.Add(new Color(145 / 255.0f, 139 / 255.0f, 66 / 255.0f));
            bgColor.Add(new Color(119 / 255.0f, 113 / 255.0f, 40 / 255.0f));
            bgColor.Add(new Color(90 / 255.0f, 84 / 255.0f, 11 / 255.0f));
            
            bgColor.Add(new Color(0.0f, 201 / 255.0f, 1.0f));
            
            bgColor.Add(new Color(0.0f, 67 / 255.0f, 225 / 255.0f));
            break;

            // The closing pair (255, 252, 0), (255, 108, 0) also ends case 88.
            case 57:
            bgColor.Add(new Color(182 / 255.0f, 165 / 255.0f, 244 / 255.0f));
            bgColor.Add(new Color(163 / 255.0f, 146 / 255.0f, 225 / 255.0f));
            bgColor.Add(new Color(136 / 255.0f, 119 / 255.0f, 198 / 255.0f));
            bgColor.Add(new Color(110 / 255.0f, 93 / 255.0f, 172 / 255.0f));
            bgColor.Add(new Color(81 / 255.0f, 64 / 255.0f, 143 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 252 / 255.0f, 0.0f));
            
            bgColor.Add(new Color(1.0f, 108 / 255.0f, 0.0f));
            break;

            // The leading values stay low, with red never above 73 (about 0.286), before the
            // shared (255, 157, 65), (255, 84, 56) pair.
            case 58:
            bgColor.Add(new Color(73 / 255.0f, 11 / 255.0f, 46 / 255.0f));
            bgColor.Add(new Color(53 / 255.0f, 0.0f, 25 / 255.0f));
            bgColor.Add(new Color(73 / 255.0f, 11 / 255.0f, 46 / 255.0f));
            bgColor.Add(new Color(55 / 255.0f, 0.0f, 31 / 255.0f));
            bgColor.Add(new Color(40 / 255.0f, 0.0f, 23 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 157 / 255.0f, 65 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 84 / 255.0f, 56 / 255.0f));
            break;

            // Green is 0.0f in every leading entry, while red and blue fall from 194 to 85 and
            // from 166 to 47.
            case 59:
            bgColor.Add(new Color(194 / 255.0f, 0.0f, 166 / 255.0f));
            bgColor.Add(new Color(174 / 255.0f, 0.0f, 143 / 255.0f));
            bgColor.Add(new Color(144 / 255.0f, 0.0f, 112 / 255.0f));
            bgColor.Add(new Color(116 / 255.0f, 0.0f, 81 / 255.0f));
            bgColor.Add(new Color(85 / 255.0f, 0.0f, 47 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 252 / 255.0f, 0.0f));
            
            bgColor.Add(new Color(0.0f, 146 / 255.0f, 10 / 255.0f));
            break;

            // The red run matches case 33, and green and blue fall alongside it, from 141 to 40
            // and from 151 to 49.
            case 60:
            bgColor.Add(new Color(126 / 255.0f, 141 / 255.0f, 151 / 255.0f));
            bgColor.Add(new Color(100 / 255.0f, 117 / 255.0f, 128 / 255.0f));
            bgColor.Add(new Color(69 / 255.0f, 88 / 255.0f, 99 / 255.0f));
            bgColor.Add(new Color(45 / 255.0f, 63 / 255.0f, 74 / 255.0f));
            bgColor.Add(new Color(24 / 255.0f, 40 / 255.0f, 49 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 252 / 255.0f, 0.0f));
            
            bgColor.Add(new Color(217 / 255.0f, 122 / 255.0f, 56 / 255.0f));
            break;

            // Blue falls 156, 133, 105, 80, 54 while red and green step from 133 to 32 and from
            // 126 to 24.
            case 61:
            bgColor.Add(new Color(133 / 255.0f, 126 / 255.0f, 156 / 255.0f));
            bgColor.Add(new Color(108 / 255.0f, 100 / 255.0f, 133 / 255.0f));
            bgColor.Add(new Color(78 / 255.0f, 69 / 255.0f, 105 / 255.0f));
            bgColor.Add(new Color(54 / 255.0f, 45 / 255.0f, 80 / 255.0f));
            bgColor.Add(new Color(32 / 255.0f, 24 / 255.0f, 54 / 255.0f));
            
            bgColor.Add(new Color(22 / 255.0f, 1.0f, 0.0f));
            
            bgColor.Add(new Color(0.0f, 146 / 255.0f, 10 / 255.0f));
            break;

            // Red stays high (207 to 129) and changes by 13, 20, 20 and 25, a gentler ramp than
            // most. The closing pair (191, 86, 234), (159, 0, 224) matches case 83.
            case 62:
            bgColor.Add(new Color(207 / 255.0f, 190 / 255.0f, 191 / 255.0f));
            bgColor.Add(new Color(194 / 255.0f, 173 / 255.0f, 175 / 255.0f));
            bgColor.Add(new Color(174 / 255.0f, 149 / 255.0f, 151 / 255.0f));
            bgColor.Add(new Color(154 / 255.0f, 125 / 255.0f, 127 / 255.0f));
            bgColor.Add(new Color(129 / 255.0f, 97 / 255.0f, 100 / 255.0f));
            
            bgColor.Add(new Color(191 / 255.0f, 86 / 255.0f, 234 / 255.0f));
            
            bgColor.Add(new Color(159 / 255.0f, 0.0f, 224 / 255.0f));
            break;

            // Green climbs from 70 to 243 while red eases from 216 to 200 and blue stays near 100,
            // so later entries are brighter overall. Here 243/255.0f ≈ 0.953.
            case 63:
            bgColor.Add(new Color(216 / 255.0f, 70 / 255.0f, 103 / 255.0f));
            bgColor.Add(new Color(216 / 255.0f, 92 / 255.0f, 103 / 255.0f));
            bgColor.Add(new Color(213 / 255.0f, 124 / 255.0f, 99 / 255.0f));
            bgColor.Add(new Color(208 / 255.0f, 166 / 255.0f, 100 / 255.0f));
            bgColor.Add(new Color(200 / 255.0f, 243 / 255.0f, 100 / 255.0f));
            
            bgColor.Add(new Color(64 / 255.0f, 244 / 255.0f, 1.0f));
            
            bgColor.Add(new Color(64 / 255.0f, 68 / 255.0f, 1.0f));
            break;

            // The first entry uses 1.0f for red, equal to 255 in 0–255 terms. The sixth entry,
            // (255, 234, 0), occurs in no other case.
            case 64:
            bgColor.Add(new Color(1.0f, 150 / 255.0f, 129 / 255.0f));
            bgColor.Add(new Color(250 / 255.0f, 125 / 255.0f, 100 / 255.0f));
            bgColor.Add(new Color(223 / 255.0f, 98 / 255.0f, 73 / 255.0f));
            bgColor.Add(new Color(197 / 255.0f, 72 / 255.0f, 47 / 255.0f));
            bgColor.Add(new Color(168 / 255.0f, 43 / 255.0f, 18 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 234 / 255.0f, 0.0f));
            
            bgColor.Add(new Color(1.0f, 140 / 255.0f, 56 / 255.0f));
            break;

            // All three channels fall by 19, 27, 26 and 29 from (210, 172, 131).
            case 65:
            bgColor.Add(new Color(210 / 255.0f, 172 / 255.0f, 131 / 255.0f));
            bgColor.Add(new Color(191 / 255.0f, 153 / 255.0f, 112 / 255.0f));
            bgColor.Add(new Color(164 / 255.0f, 126 / 255.0f, 85 / 255.0f));
            bgColor.Add(new Color(138 / 255.0f, 100 / 255.0f, 59 / 255.0f));
            bgColor.Add(new Color(109 / 255.0f, 71 / 255.0f, 30 / 255.0f));
            
            bgColor.Add(new Color(22 / 255.0f, 201 / 255.0f, 1.0f));
            
            bgColor.Add(new Color(12 / 255.0f, 90 / 255.0f, 225 / 255.0f));
            break;

            // The same drop pattern runs from (195, 182, 116), and blue ends at 15 ≈ 0.059.
            case 66:
            bgColor.Add(new Color(195 / 255.0f, 182 / 255.0f, 116 / 255.0f));
            bgColor.Add(new Color(176 / 255.0f, 163 / 255.0f, 97 / 255.0f));
            bgColor.Add(new Color(149 / 255.0f, 136 / 255.0f, 70 / 255.0f));
            bgColor.Add(new Color(123 / 255.0f, 110 / 255.0f, 44 / 255.0f));
            bgColor.Add(new Color(94 / 255.0f, 81 / 255.0f, 15 / 255.0f));
            
            bgColor.Add(new Color(0.0f, 240 / 255.0f, 1.0f));
            
            bgColor.Add(new Color(12 / 255.0f, 90 / 255.0f, 225 / 255.0f));
            break;

            // Green reaches 0 at the last leading entry, (25, 0, 22), ahead of the (229, 255, 65),
            // (255, 108, 0) pair.
            case 67:
            bgColor.Add(new Color(126 / 255.0f, 99 / 255.0f, 123 / 255.0f));
            bgColor.Add(new Color(107 / 255.0f, 80 / 255.0f, 104 / 255.0f));
            bgColor.Add(new Color(80 / 255.0f, 53 / 255.0f, 77 / 255.0f));
            bgColor.Add(new Color(54 / 255.0f, 27 / 255.0f, 51 / 255.0f));
            bgColor.Add(new Color(25 / 255.0f, 0.0f, 22 / 255.0f));
            
            bgColor.Add(new Color(229 / 255.0f, 1.0f, 65 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 108 / 255.0f, 0.0f));
            break;

            // Red is 0, and blue stays exactly 5 above green in each leading entry, from 167/172
            // down to 66/71.
            case 68:
            bgColor.Add(new Color(0.0f, 167 / 255.0f, 172 / 255.0f));
            bgColor.Add(new Color(0.0f, 148 / 255.0f, 153 / 255.0f));
            bgColor.Add(new Color(0.0f, 121 / 255.0f, 126 / 255.0f));
            bgColor.Add(new Color(0.0f, 95 / 255.0f, 100 / 255.0f));
            bgColor.Add(new Color(0.0f, 66 / 255.0f, 71 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 157 / 255.0f, 65 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 84 / 255.0f, 56 / 255.0f));
            break;

            // The closing (255, 10, 196) matches case 73's. The sixth entries differ: here it is
            // (255, 173, 174).
            case 69:
            bgColor.Add(new Color(126 / 255.0f, 128 / 255.0f, 151 / 255.0f));
            bgColor.Add(new Color(100 / 255.0f, 103 / 255.0f, 128 / 255.0f));
            bgColor.Add(new Color(69 / 255.0f, 72 / 255.0f, 99 / 255.0f));
            bgColor.Add(new Color(45 / 255.0f, 48 / 255.0f, 74 / 255.0f));
            bgColor.Add(new Color(24 / 255.0f, 27 / 255.0f, 49 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 173 / 255.0f, 174 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 10 / 255.0f, 196 / 255.0f));
            break;

            // The closing (0, 104, 7) occurs in no other case. The sixth entry, (22, 255, 0), also
            // opens the closing pairs of cases 37 and 61.
            case 70:
            bgColor.Add(new Color(179 / 255.0f, 145 / 255.0f, 127 / 255.0f));
            bgColor.Add(new Color(160 / 255.0f, 126 / 255.0f, 108 / 255.0f));
            bgColor.Add(new Color(133 / 255.0f, 99 / 255.0f, 81 / 255.0f));
            bgColor.Add(new Color(107 / 255.0f, 73 / 255.0f, 55 / 255.0f));
            bgColor.Add(new Color(78 / 255.0f, 44 / 255.0f, 26 / 255.0f));
            
            bgColor.Add(new Color(22 / 255.0f, 1.0f, 0.0f));
            
            bgColor.Add(new Color(0.0f, 104 / 255.0f, 7 / 255.0f));
            break;

            // Blue reaches 0 at the fifth entry and red at the fourth, leaving (0, 26, 0). The
            // closing pair matches case 0.
            case 71:
            bgColor.Add(new Color(60 / 255.0f, 127 / 255.0f, 88 / 255.0f));
            bgColor.Add(new Color(41 / 255.0f, 108 / 255.0f, 69 / 255.0f));
            bgColor.Add(new Color(14 / 255.0f, 81 / 255.0f, 42 / 255.0f));
            bgColor.Add(new Color(0.0f, 55 / 255.0f, 16 / 255.0f));
            bgColor.Add(new Color(0.0f, 26 / 255.0f, 0.0f));
            
            bgColor.Add(new Color(159 / 255.0f, 1.0f, 0.0f));
            
            bgColor.Add(new Color(17 / 255.0f, 128 / 255.0f, 0.0f));
            break;

            // Blue ends at 3/255.0f ≈ 0.012 while green reaches 0.
            case 72:
            bgColor.Add(new Color(148 / 255.0f, 94 / 255.0f, 104 / 255.0f));
            bgColor.Add(new Color(129 / 255.0f, 75 / 255.0f, 85 / 255.0f));
            bgColor.Add(new Color(102 / 255.0f, 48 / 255.0f, 58 / 255.0f));
            bgColor.Add(new Color(76 / 255.0f, 22 / 255.0f, 32 / 255.0f));
            bgColor.Add(new Color(47 / 255.0f, 0.0f, 3 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 157 / 255.0f, 65 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 84 / 255.0f, 56 / 255.0f));
            break;

            // Red follows the same 126-to-24 run as case 33. No other case pairs (255, 252, 0)
            // with (255, 10, 196).
            case 73:
            bgColor.Add(new Color(126 / 255.0f, 160 / 255.0f, 146 / 255.0f));
            bgColor.Add(new Color(100 / 255.0f, 139 / 255.0f, 122 / 255.0f));
            bgColor.Add(new Color(69 / 255.0f, 110 / 255.0f, 93 / 255.0f));
            bgColor.Add(new Color(45 / 255.0f, 85 / 255.0f, 68 / 255.0f));
            bgColor.Add(new Color(24 / 255.0f, 59 / 255.0f, 44 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 252 / 255.0f, 0.0f));
            
            bgColor.Add(new Color(1.0f, 10 / 255.0f, 196 / 255.0f));
            break;

            // Blue stays at 243 then 245, and green stays near 14, so only red moves much, from
            // 203 to 98.
            case 74:
            bgColor.Add(new Color(203 / 255.0f, 14 / 255.0f, 243 / 255.0f));
            bgColor.Add(new Color(180 / 255.0f, 14 / 255.0f, 243 / 255.0f));
            bgColor.Add(new Color(150 / 255.0f, 14 / 255.0f, 243 / 255.0f));
            bgColor.Add(new Color(121 / 255.0f, 13 / 255.0f, 243 / 255.0f));
            bgColor.Add(new Color(98 / 255.0f, 5 / 255.0f, 245 / 255.0f));
            
            bgColor.Add(new Color(146 / 255.0f, 1.0f, 245 / 255.0f));
            
            bgColor.Add(new Color(8 / 255.0f, 198 / 255.0f, 1.0f));
            break;

            // Red rises from 63 to 164 while blue falls and then rises (55, 36, 9, 17, 46). Cases
            // 84 and 88 reuse this blue sequence.
            case 75:
            bgColor.Add(new Color(63 / 255.0f, 29 / 255.0f, 55 / 255.0f));
            bgColor.Add(new Color(82 / 255.0f, 48 / 255.0f, 36 / 255.0f));
            bgColor.Add(new Color(109 / 255.0f, 75 / 255.0f, 9 / 255.0f));
            bgColor.Add(new Color(135 / 255.0f, 101 / 255.0f, 17 / 255.0f));
            bgColor.Add(new Color(164 / 255.0f, 130 / 255.0f, 46 / 255.0f));
            
            bgColor.Add(new Color(254 / 255.0f, 184 / 255.0f, 25 / 255.0f));
            
            bgColor.Add(new Color(254 / 255.0f, 97 / 255.0f, 0.0f));
            break;

            // The leading entries fall from (81, 59, 126) to (4, 0, 24). The sixth entry, (199,
            // 255, 127), occurs in no other case.
            case 76:
            bgColor.Add(new Color(81 / 255.0f, 59 / 255.0f, 126 / 255.0f));
            bgColor.Add(new Color(63 / 255.0f, 44 / 255.0f, 100 / 255.0f));
            bgColor.Add(new Color(41 / 255.0f, 25 / 255.0f, 69 / 255.0f));
            bgColor.Add(new Color(22 / 255.0f, 10 / 255.0f, 45 / 255.0f));
            bgColor.Add(new Color(4 / 255.0f, 0.0f, 24 / 255.0f));
            
            bgColor.Add(new Color(199 / 255.0f, 1.0f, 127 / 255.0f));
            
            bgColor.Add(new Color(0.0f, 146 / 255.0f, 10 / 255.0f));
            break;

            // The closing (255, 36, 138) differs from the (229, 36, 255) that follows the same
            // sixth color in cases 7, 40 and 80.
            case 77:
            bgColor.Add(new Color(111 / 255.0f, 40 / 255.0f, 110 / 255.0f));
            bgColor.Add(new Color(92 / 255.0f, 21 / 255.0f, 91 / 255.0f));
            bgColor.Add(new Color(65 / 255.0f, 0.0f, 64 / 255.0f));
            bgColor.Add(new Color(39 / 255.0f, 0.0f, 38 / 255.0f));
            bgColor.Add(new Color(10 / 255.0f, 0.0f, 9 / 255.0f));
            
            bgColor.Add(new Color(248 / 255.0f, 196 / 255.0f, 1.0f));
            
            bgColor.Add(new Color(1.0f, 36 / 255.0f, 138 / 255.0f));
            break;

            // Green and blue keep a gap of 7 in every leading entry, with red reaching 0 after the
            // first. The closing pair matches cases 13 and 38.
            case 78:
            bgColor.Add(new Color(18 / 255.0f, 104 / 255.0f, 111 / 255.0f));
            bgColor.Add(new Color(0.0f, 85 / 255.0f, 92 / 255.0f));
            bgColor.Add(new Color(0.0f, 58 / 255.0f, 65 / 255.0f));
            bgColor.Add(new Color(0.0f, 32 / 255.0f, 39 / 255.0f));
            bgColor.Add(new Color(0.0f, 3 / 255.0f, 10 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 252 / 255.0f, 0.0f));
            
            bgColor.Add(new Color(127 / 255.0f, 219 / 255.0f, 0.0f));
            break;

            // The grays match case 31. The sixth entry here is (248, 196, 255), where case 31 has
            // (202, 114, 238).
            case 79:
            bgColor.Add(new Color(179 / 255.0f, 179 / 255.0f, 179 / 255.0f));
            bgColor.Add(new Color(160 / 255.0f, 160 / 255.0f, 160 / 255.0f));
            bgColor.Add(new Color(133 / 255.0f, 133 / 255.0f, 133 / 255.0f));
            bgColor.Add(new Color(107 / 255.0f, 107 / 255.0f, 107 / 255.0f));
            bgColor.Add(new Color(78 / 255.0f, 78 / 255.0f, 78 / 255.0f));
            
            bgColor.Add(new Color(248 / 255.0f, 196 / 255.0f, 1.0f));
            
            bgColor.Add(new Color(159 / 255.0f, 0.0f, 224 / 255.0f));
            break;

            // Red is 0, and green reaches 0 by the third entry, leaving only blue to change, from
            // 146 to 45.
            case 80:
            bgColor.Add(new Color(0.0f, 45 / 255.0f, 146 / 255.0f));
            bgColor.Add(new Color(0.0f, 26 / 255.0f, 127 / 255.0f));
            bgColor.Add(new Color(0.0f, 0.0f, 100 / 255.0f));
            bgColor.Add(new Color(0.0f, 0.0f, 74 / 255.0f));
            bgColor.Add(new Color(0.0f, 0.0f, 45 / 255.0f));
            
            bgColor.Add(new Color(248 / 255.0f, 196 / 255.0f, 1.0f));
            
            bgColor.Add(new Color(229 / 255.0f, 36 / 255.0f, 1.0f));
            break;

            // The drops are uneven: red falls by 10, 21, 23 and 37, so this ramp darkens faster
            // toward its end.
            case 81:
            bgColor.Add(new Color(246 / 255.0f, 200 / 255.0f, 148 / 255.0f));
            bgColor.Add(new Color(236 / 255.0f, 181 / 255.0f, 139 / 255.0f));
            bgColor.Add(new Color(215 / 255.0f, 152 / 255.0f, 117 / 255.0f));
            bgColor.Add(new Color(192 / 255.0f, 111 / 255.0f, 95 / 255.0f));
            bgColor.Add(new Color(155 / 255.0f, 58 / 255.0f, 75 / 255.0f));
            
            bgColor.Add(new Color(63 / 255.0f, 178 / 255.0f, 1.0f));
            
            bgColor.Add(new Color(42 / 255.0f, 81 / 255.0f, 1.0f));
            break;

            // All three channels fall by 19, 27, 26 and 29 from (127, 161, 179).
            case 82:
            bgColor.Add(new Color(127 / 255.0f, 161 / 255.0f, 179 / 255.0f));
            bgColor.Add(new Color(108 / 255.0f, 142 / 255.0f, 160 / 255.0f));
            bgColor.Add(new Color(81 / 255.0f, 115 / 255.0f, 133 / 255.0f));
            bgColor.Add(new Color(55 / 255.0f, 89 / 255.0f, 107 / 255.0f));
            bgColor.Add(new Color(26 / 255.0f, 60 / 255.0f, 78 / 255.0f));
            
            bgColor.Add(new Color(229 / 255.0f, 1.0f, 65 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 108 / 255.0f, 0.0f));
            break;

            // Blue is 2 in the first entry and 0 afterwards, and red reaches 0 at the fourth. The
            // closing pair matches case 62.
            case 83:
            bgColor.Add(new Color(50 / 255.0f, 143 / 255.0f, 2 / 255.0f));
            bgColor.Add(new Color(31 / 255.0f, 124 / 255.0f, 0.0f));
            bgColor.Add(new Color(4 / 255.0f, 97 / 255.0f, 0.0f));
            bgColor.Add(new Color(0.0f, 71 / 255.0f, 0.0f));
            bgColor.Add(new Color(0.0f, 42 / 255.0f, 0.0f));
            
            bgColor.Add(new Color(191 / 255.0f, 86 / 255.0f, 234 / 255.0f));
            
            bgColor.Add(new Color(159 / 255.0f, 0.0f, 224 / 255.0f));
            break;

            // The leading entries rise in red and green (12 to 113, 63 to 164), while blue uses
            // case 75's 55, 36, 9, 17, 46.
            case 84:
            bgColor.Add(new Color(12 / 255.0f, 63 / 255.0f, 55 / 255.0f));
            bgColor.Add(new Color(31 / 255.0f, 82 / 255.0f, 36 / 255.0f));
            bgColor.Add(new Color(58 / 255.0f, 109 / 255.0f, 9 / 255.0f));
            bgColor.Add(new Color(84 / 255.0f, 135 / 255.0f, 17 / 255.0f));
            bgColor.Add(new Color(113 / 255.0f, 164 / 255.0f, 46 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 157 / 255.0f, 65 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 84 / 255.0f, 56 / 255.0f));
            break;

            // Red stays at full 1.0f for two entries before falling 230, 204, 175. The closing
            // pair matches case 39.
            case 85:
            bgColor.Add(new Color(1.0f, 138 / 255.0f, 192 / 255.0f));
            bgColor.Add(new Color(1.0f, 109 / 255.0f, 177 / 255.0f));
            bgColor.Add(new Color(230 / 255.0f, 80 / 255.0f, 150 / 255.0f));
            bgColor.Add(new Color(204 / 255.0f, 54 / 255.0f, 124 / 255.0f));
            bgColor.Add(new Color(175 / 255.0f, 25 / 255.0f, 95 / 255.0f));
            
            bgColor.Add(new Color(0.0f, 201 / 255.0f, 1.0f));
            
            bgColor.Add(new Color(0.0f, 67 / 255.0f, 225 / 255.0f));
            break;

            // All three channels fall by 19, 27, 26 and 29 from (172, 134, 168).
            case 86:
            bgColor.Add(new Color(172 / 255.0f, 134 / 255.0f, 168 / 255.0f));
            bgColor.Add(new Color(153 / 255.0f, 115 / 255.0f, 149 / 255.0f));
            bgColor.Add(new Color(126 / 255.0f, 88 / 255.0f, 122 / 255.0f));
            bgColor.Add(new Color(100 / 255.0f, 62 / 255.0f, 96 / 255.0f));
            bgColor.Add(new Color(71 / 255.0f, 33 / 255.0f, 67 / 255.0f));
            
            bgColor.Add(new Color(229 / 255.0f, 1.0f, 65 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 108 / 255.0f, 0.0f));
            break;

            // Red, green and blue fall by smaller and smaller amounts (red 18, 26, 24, 28; blue
            // 11, 15, 15, 17). The closing pair matches cases 74 and 89.
            case 87:
            bgColor.Add(new Color(170 / 255.0f, 65 / 255.0f, 211 / 255.0f));
            bgColor.Add(new Color(152 / 255.0f, 58 / 255.0f, 200 / 255.0f));
            bgColor.Add(new Color(126 / 255.0f, 48 / 255.0f, 185 / 255.0f));
            bgColor.Add(new Color(102 / 255.0f, 39 / 255.0f, 170 / 255.0f));
            bgColor.Add(new Color(74 / 255.0f, 28 / 255.0f, 153 / 255.0f));
            
            bgColor.Add(new Color(146 / 255.0f, 1.0f, 245 / 255.0f));
            
            bgColor.Add(new Color(8 / 255.0f, 198 / 255.0f, 1.0f));
            break;

            // Red and blue match case 75 entry for entry; only green differs, at 4, 15, 42, 68,
            // 97.
            case 88:
            bgColor.Add(new Color(63 / 255.0f, 4 / 255.0f, 55 / 255.0f));
            bgColor.Add(new Color(82 / 255.0f, 15 / 255.0f, 36 / 255.0f));
            bgColor.Add(new Color(109 / 255.0f, 42 / 255.0f, 9 / 255.0f));
            bgColor.Add(new Color(135 / 255.0f, 68 / 255.0f, 17 / 255.0f));
            bgColor.Add(new Color(164 / 255.0f, 97 / 255.0f, 46 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 252 / 255.0f, 0.0f));
            
            bgColor.Add(new Color(1.0f, 108 / 255.0f, 0.0f));
            break;

            // Green is 0 in all five leading entries, and red reaches 0 at the fifth, leaving (0,
            // 0, 43).
            case 89:
            bgColor.Add(new Color(130 / 255.0f, 0.0f, 164 / 255.0f));
            bgColor.Add(new Color(99 / 255.0f, 0.0f, 141 / 255.0f));
            bgColor.Add(new Color(54 / 255.0f, 0.0f, 109 / 255.0f));
            bgColor.Add(new Color(12 / 255.0f, 0.0f, 78 / 255.0f));
            bgColor.Add(new Color(0.0f, 0.0f, 43 / 255.0f));
            
            bgColor.Add(new Color(146 / 255.0f, 1.0f, 245 / 255.0f));
            
            bgColor.Add(new Color(8 / 255.0f, 198 / 255.0f, 1.0f));
            break;

            // Red reaches 0 at the third entry and green at the fourth, so the last two leading
            // entries differ only in blue, 74 against 45.
            case 90:
            bgColor.Add(new Color(44 / 255.0f, 68 / 255.0f, 146 / 255.0f));
            bgColor.Add(new Color(25 / 255.0f, 49 / 255.0f, 127 / 255.0f));
            bgColor.Add(new Color(0.0f, 22 / 255.0f, 100 / 255.0f));
            bgColor.Add(new Color(0.0f, 0.0f, 74 / 255.0f));
            bgColor.Add(new Color(0.0f, 0.0f, 45 / 255.0f));
            
            bgColor.Add(new Color(229 / 255.0f, 1.0f, 65 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 108 / 255.0f, 0.0f));
            break;

            // Red reaches 0 after the first entry, and blue ends at 41 ≈ 0.161.
            case 91:
            bgColor.Add(new Color(7 / 255.0f, 89 / 255.0f, 142 / 255.0f));
            bgColor.Add(new Color(0.0f, 70 / 255.0f, 123 / 255.0f));
            bgColor.Add(new Color(0.0f, 43 / 255.0f, 96 / 255.0f));
            bgColor.Add(new Color(0.0f, 17 / 255.0f, 70 / 255.0f));
            bgColor.Add(new Color(0.0f, 0.0f, 41 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 157 / 255.0f, 65 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 84 / 255.0f, 56 / 255.0f));
            break;

            // Blue is 20 in the first entry and 0 in the rest. The closing pair (234, 219, 208),
            // (162, 95, 44) occurs in no other case.
            case 92:
            bgColor.Add(new Color(147 / 255.0f, 39 / 255.0f, 20 / 255.0f));
            bgColor.Add(new Color(132 / 255.0f, 35 / 255.0f, 0.0f));
            bgColor.Add(new Color(110 / 255.0f, 29 / 255.0f, 0.0f));
            bgColor.Add(new Color(88 / 255.0f, 23 / 255.0f, 0.0f));
            bgColor.Add(new Color(64 / 255.0f, 17 / 255.0f, 0.0f));
            
            bgColor.Add(new Color(234 / 255.0f, 219 / 255.0f, 208 / 255.0f));
            
            bgColor.Add(new Color(162 / 255.0f, 95 / 255.0f, 44 / 255.0f));
            break;

            // Green reaches 0 at the fourth entry and blue at the fifth, leaving (78, 0, 0).
            case 93:
            bgColor.Add(new Color(179 / 255.0f, 64 / 255.0f, 85 / 255.0f));
            bgColor.Add(new Color(160 / 255.0f, 45 / 255.0f, 66 / 255.0f));
            bgColor.Add(new Color(133 / 255.0f, 18 / 255.0f, 39 / 255.0f));
            bgColor.Add(new Color(107 / 255.0f, 0.0f, 13 / 255.0f));
            bgColor.Add(new Color(78 / 255.0f, 0.0f, 0.0f));
            
            bgColor.Add(new Color(1.0f, 157 / 255.0f, 65 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 84 / 255.0f, 56 / 255.0f));
            break;

            // Blue stays between 7 and 15 while red and green fall from 178 and 184. The closing
            // pair (0, 136, 56), (14, 81, 42) occurs in no other case.
            case 94:
            bgColor.Add(new Color(178 / 255.0f, 184 / 255.0f, 15 / 255.0f));
            bgColor.Add(new Color(159 / 255.0f, 167 / 255.0f, 14 / 255.0f));
            bgColor.Add(new Color(132 / 255.0f, 142 / 255.0f, 11 / 255.0f));
            bgColor.Add(new Color(107 / 255.0f, 117 / 255.0f, 9 / 255.0f));
            bgColor.Add(new Color(78 / 255.0f, 90 / 255.0f, 7 / 255.0f));
            
            bgColor.Add(new Color(0.0f, 136 / 255.0f, 56 / 255.0f));
            
            bgColor.Add(new Color(14 / 255.0f, 81 / 255.0f, 42 / 255.0f));
            break;

            // The grays 126, 100, 69, 45, 24 equal the red run of cases 33, 60, 69 and 73.
            case 95:
            bgColor.Add(new Color(126 / 255.0f, 126 / 255.0f, 126 / 255.0f));
            bgColor.Add(new Color(100 / 255.0f, 100 / 255.0f, 100 / 255.0f));
            bgColor.Add(new Color(69 / 255.0f, 69 / 255.0f, 69 / 255.0f));
            bgColor.Add(new Color(45 / 255.0f, 45 / 255.0f, 45 / 255.0f));
            bgColor.Add(new Color(24 / 255.0f, 24 / 255.0f, 24 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 157 / 255.0f, 65 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 84 / 255.0f, 56 / 255.0f));
            break;

            // These leading entries brighten: blue climbs 26, 45, 72, 98, 127, and red follows
            // case 8's run from index 1 onwards.
            case 96:
            bgColor.Add(new Color(2 / 255.0f, 16 / 255.0f, 26 / 255.0f));
            bgColor.Add(new Color(1 / 255.0f, 21 / 255.0f, 45 / 255.0f));
            bgColor.Add(new Color(28 / 255.0f, 48 / 255.0f, 72 / 255.0f));
            bgColor.Add(new Color(54 / 255.0f, 74 / 255.0f, 98 / 255.0f));
            bgColor.Add(new Color(83 / 255.0f, 103 / 255.0f, 127 / 255.0f));
            
            bgColor.Add(new Color(0.0f, 240 / 255.0f, 1.0f));
            
            bgColor.Add(new Color(46 / 255.0f, 141 / 255.0f, 1.0f));
            break;

            // Green reaches 0 at the third entry and blue at the fourth, leaving (78, 0, 0).
            case 97:
            bgColor.Add(new Color(179 / 255.0f, 40 / 255.0f, 60 / 255.0f));
            bgColor.Add(new Color(160 / 255.0f, 21 / 255.0f, 41 / 255.0f));
            bgColor.Add(new Color(133 / 255.0f, 0.0f, 14 / 255.0f));
            bgColor.Add(new Color(107 / 255.0f, 0.0f, 0.0f));
            bgColor.Add(new Color(78 / 255.0f, 0.0f, 0.0f));
            
            bgColor.Add(new Color(229 / 255.0f, 1.0f, 65 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 108 / 255.0f, 0.0f));
            break;

            // The first five entries and the seventh equal case -1's. Only index 5 differs: (0,
            // 240, 255) here against (150, 220, 255) there.
            case 98:
            bgColor.Add(new Color(246 / 255.0f, 185 / 255.0f, 20 / 255.0f));
            bgColor.Add(new Color(246 / 255.0f, 163 / 255.0f, 20 / 255.0f));
            bgColor.Add(new Color(241 / 255.0f, 131 / 255.0f, 0.0f));
            bgColor.Add(new Color(236 / 255.0f, 89 / 255.0f, 1 / 255.0f));
            bgColor.Add(new Color(224 / 255.0f, 12 / 255.0f, 7 / 255.0f));
            
            bgColor.Add(new Color(0.0f, 240 / 255.0f, 1.0f));
            
            bgColor.Add(new Color(0.0f, 67 / 255.0f, 225 / 255.0f));
            break;

            // Green falls by 19, 27, 26 and 29 from 179, while red and blue reach 0 at the fifth
            // entry.
            case 99:
            bgColor.Add(new Color(91 / 255.0f, 179 / 255.0f, 79 / 255.0f));
            bgColor.Add(new Color(72 / 255.0f, 160 / 255.0f, 60 / 255.0f));
            bgColor.Add(new Color(45 / 255.0f, 133 / 255.0f, 33 / 255.0f));
            bgColor.Add(new Color(19 / 255.0f, 107 / 255.0f, 7 / 255.0f));
            bgColor.Add(new Color(0.0f, 78 / 255.0f, 0.0f));
            
            bgColor.Add(new Color(229 / 255.0f, 1.0f, 65 / 255.0f));
            
            bgColor.Add(new Color(1.0f, 108 / 255.0f, 0.0f));
            break;
            }
        // Reached after the break of any matched case and directly for an unmatched index. The
        // caller gets the list itself, but since it was created in this call, no other code holds
        // a reference to it.
        return bgColor;
    }
}
