using System.Runtime.InteropServices;

namespace App.Strings
{ 
		    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    internal class StringTable
    {
        internal static byte[] EncodedData;

		    internal static string[] StringCache;

		            private static string DecodeString(int index, int offset, int length)
        {
        
        string value = System.Text.Encoding.UTF8.GetString(EncodedData, offset, length);
        StringCache[index] = value;
        return value;
		        }
		        public static string GetString0()
        {
            return StringCache[0] ?? DecodeString(0, 0, 96);
        }


        public static string GetString1()
        {
            return StringCache[1] ?? DecodeString(1, 96, 34);
        }


        public static string GetString2()
        {
            return StringCache[2] ?? DecodeString(2, 130, 22);
        }


        public static string GetString3()
        {
            return StringCache[3] ?? DecodeString(3, 152, 7);
        }


        public static string GetString4()
        {
            return StringCache[4] ?? DecodeString(4, 159, 9);
        }


        public static string GetString5()
        {
            return StringCache[5] ?? DecodeString(5, 168, 7);
        }


        public static string GetString6()
        {
            return StringCache[6] ?? DecodeString(6, 175, 17);
        }


        public static string GetString7()
        {
            return StringCache[7] ?? DecodeString(7, 192, 8);
        }


        public static string GetString8()
        {
            return StringCache[8] ?? DecodeString(8, 200, 35);
        }


        public static string GetString9()
        {
            return StringCache[9] ?? DecodeString(9, 235, 18);
        }


        public static string GetString10()
        {
            return StringCache[10] ?? DecodeString(10, 253, 40);
        }


        public static string GetString11()
        {
            return StringCache[11] ?? DecodeString(11, 293, 11);
        }


        public static string GetString12()
        {
            return StringCache[12] ?? DecodeString(12, 304, 6);
        }


        public static string GetString13()
        {
            return StringCache[13] ?? DecodeString(13, 310, 8);
        }


        public static string GetString14()
        {
            return StringCache[14] ?? DecodeString(14, 318, 8);
        }


        public static string GetString15()
        {
            return StringCache[15] ?? DecodeString(15, 326, 6);
        }


        public static string GetString16()
        {
            return StringCache[16] ?? DecodeString(16, 332, 25);
        }


        public static string GetString17()
        {
            return StringCache[17] ?? DecodeString(17, 357, 13);
        }


        public static string GetString18()
        {
            return StringCache[18] ?? DecodeString(18, 370, 40);
        }


        public static string GetString19()
        {
            return StringCache[19] ?? DecodeString(19, 410, 13);
        }


        public static string GetString20()
        {
            return StringCache[20] ?? DecodeString(20, 423, 40);
        }


        public static string GetString21()
        {
            return StringCache[21] ?? DecodeString(21, 463, 19);
        }


        public static string GetString22()
        {
            return StringCache[22] ?? DecodeString(22, 482, 14);
        }


        public static string GetString23()
        {
            return StringCache[23] ?? DecodeString(23, 496, 21);
        }


        public static string GetString24()
        {
            return StringCache[24] ?? DecodeString(24, 517, 22);
        }


        public static string GetString25()
        {
            return StringCache[25] ?? DecodeString(25, 539, 14);
        }


        public static string GetString26()
        {
            return StringCache[26] ?? DecodeString(26, 553, 20);
        }


        public static string GetString27()
        {
            return StringCache[27] ?? DecodeString(27, 573, 22);
        }


        public static string GetString28()
        {
            return StringCache[28] ?? DecodeString(28, 595, 15);
        }


        public static string GetString29()
        {
            return StringCache[29] ?? DecodeString(29, 610, 20);
        }


        public static string GetString30()
        {
            return StringCache[30] ?? DecodeString(30, 630, 7);
        }


        public static string GetString31()
        {
            return StringCache[31] ?? DecodeString(31, 637, 13);
        }


        public static string GetString32()
        {
            return StringCache[32] ?? DecodeString(32, 650, 8);
        }


        public static string GetString33()
        {
            return StringCache[33] ?? DecodeString(33, 658, 18);
        }


        public static string GetString34()
        {
            return StringCache[34] ?? DecodeString(34, 676, 22);
        }


        public static string GetString35()
        {
            return StringCache[35] ?? DecodeString(35, 698, 19);
        }


        public static string GetString36()
        {
            return StringCache[36] ?? DecodeString(36, 717, 7);
        }


        public static string GetString37()
        {
            return StringCache[37] ?? DecodeString(37, 724, 13);
        }


        public static string GetString38()
        {
            return StringCache[38] ?? DecodeString(38, 737, 15);
        }


        public static string GetString39()
        {
            return StringCache[39] ?? DecodeString(39, 752, 7);
        }


        public static string GetString40()
        {
            return StringCache[40] ?? DecodeString(40, 759, 28);
        }


        public static string GetString41()
        {
            return StringCache[41] ?? DecodeString(41, 787, 12);
        }


        public static string GetString42()
        {
            return StringCache[42] ?? DecodeString(42, 799, 33);
        }


        public static string GetString43()
        {
            return StringCache[43] ?? DecodeString(43, 832, 38);
        }


        public static string GetString44()
        {
            return StringCache[44] ?? DecodeString(44, 870, 14);
        }


        public static string GetString45()
        {
            return StringCache[45] ?? DecodeString(45, 884, 62);
        }


        public static string GetString46()
        {
            return StringCache[46] ?? DecodeString(46, 946, 21);
        }


        public static string GetString47()
        {
            return StringCache[47] ?? DecodeString(47, 967, 20);
        }


        public static string GetString48()
        {
            return StringCache[48] ?? DecodeString(48, 987, 12);
        }


        public static string GetString49()
        {
            return StringCache[49] ?? DecodeString(49, 999, 18);
        }


        public static string GetString50()
        {
            return StringCache[50] ?? DecodeString(50, 1017, 22);
        }


        public static string GetString51()
        {
            return StringCache[51] ?? DecodeString(51, 1039, 11);
        }


        public static string GetString52()
        {
            return StringCache[52] ?? DecodeString(52, 1050, 23);
        }


        public static string GetString53()
        {
            return StringCache[53] ?? DecodeString(53, 1073, 4);
        }


        public static string GetString54()
        {
            return StringCache[54] ?? DecodeString(54, 1077, 6);
        }


        public static string GetString55()
        {
            return StringCache[55] ?? DecodeString(55, 1083, 73);
        }


        public static string GetString56()
        {
            return StringCache[56] ?? DecodeString(56, 1156, 48);
        }


        public static string GetString57()
        {
            return StringCache[57] ?? DecodeString(57, 1204, 100);
        }


        public static string GetString58()
        {
            return StringCache[58] ?? DecodeString(58, 1304, 73);
        }


        public static string GetString59()
        {
            return StringCache[59] ?? DecodeString(59, 1377, 73);
        }


        public static string GetString60()
        {
            return StringCache[60] ?? DecodeString(60, 1450, 71);
        }


        public static string GetString61()
        {
            return StringCache[61] ?? DecodeString(61, 1521, 40);
        }


        public static string GetString62()
        {
            return StringCache[62] ?? DecodeString(62, 1561, 2);
        }


        public static string GetString63()
        {
            return StringCache[63] ?? DecodeString(63, 1563, 6);
        }


        public static string GetString64()
        {
            return StringCache[64] ?? DecodeString(64, 1569, 2);
        }


        public static string GetString65()
        {
            return StringCache[65] ?? DecodeString(65, 1571, 1);
        }


        public static string GetString66()
        {
            return StringCache[66] ?? DecodeString(66, 1572, 2);
        }


        public static string GetString67()
        {
            return StringCache[67] ?? DecodeString(67, 1574, 1);
        }


        public static string GetString68()
        {
            return StringCache[68] ?? DecodeString(68, 1575, 2);
        }


        public static string GetString69()
        {
            return StringCache[69] ?? DecodeString(69, 1577, 17);
        }


        public static string GetString70()
        {
            return StringCache[70] ?? DecodeString(70, 1594, 19);
        }


        public static string GetString71()
        {
            return StringCache[71] ?? DecodeString(71, 1613, 0);
        }


        public static string GetString72()
        {
            return StringCache[72] ?? DecodeString(72, 1613, 19);
        }


        public static string GetString73()
        {
            return StringCache[73] ?? DecodeString(73, 1632, 11);
        }


        public static string GetString74()
        {
            return StringCache[74] ?? DecodeString(74, 1643, 13);
        }


        public static string GetString75()
        {
            return StringCache[75] ?? DecodeString(75, 1656, 17);
        }


        public static string GetString76()
        {
            return StringCache[76] ?? DecodeString(76, 1673, 75);
        }


        public static string GetString77()
        {
            return StringCache[77] ?? DecodeString(77, 1748, 30);
        }


        public static string GetString78()
        {
            return StringCache[78] ?? DecodeString(78, 1778, 11);
        }


        public static string GetString79()
        {
            return StringCache[79] ?? DecodeString(79, 1789, 11);
        }


        public static string GetString80()
        {
            return StringCache[80] ?? DecodeString(80, 1800, 1);
        }


        public static string GetString81()
        {
            return StringCache[81] ?? DecodeString(81, 1801, 30);
        }


        public static string GetString82()
        {
            return StringCache[82] ?? DecodeString(82, 1831, 19);
        }


        public static string GetString83()
        {
            return StringCache[83] ?? DecodeString(83, 1850, 1);
        }


        public static string GetString84()
        {
            return StringCache[84] ?? DecodeString(84, 1851, 48);
        }


        public static string GetString85()
        {
            return StringCache[85] ?? DecodeString(85, 1899, 3);
        }


        public static string GetString86()
        {
            return StringCache[86] ?? DecodeString(86, 1902, 1);
        }


        public static string GetString87()
        {
            return StringCache[87] ?? DecodeString(87, 1903, 40);
        }


        public static string GetString88()
        {
            return StringCache[88] ?? DecodeString(88, 1943, 20);
        }


        public static string GetString89()
        {
            return StringCache[89] ?? DecodeString(89, 1963, 49);
        }


        public static string GetString90()
        {
            return StringCache[90] ?? DecodeString(90, 2012, 30);
        }


        public static string GetString91()
        {
            return StringCache[91] ?? DecodeString(91, 2042, 16);
        }


        public static string GetString92()
        {
            return StringCache[92] ?? DecodeString(92, 2058, 14);
        }


        public static string GetString93()
        {
            return StringCache[93] ?? DecodeString(93, 2072, 14);
        }


        public static string GetString94()
        {
            return StringCache[94] ?? DecodeString(94, 2086, 23);
        }


        public static string GetString95()
        {
            return StringCache[95] ?? DecodeString(95, 2109, 19);
        }


        public static string GetString96()
        {
            return StringCache[96] ?? DecodeString(96, 2128, 37);
        }


        public static string GetString97()
        {
            return StringCache[97] ?? DecodeString(97, 2165, 32);
        }


        public static string GetString98()
        {
            return StringCache[98] ?? DecodeString(98, 2197, 6);
        }


        public static string GetString99()
        {
            return StringCache[99] ?? DecodeString(99, 2203, 35);
        }


        public static string GetString100()
        {
            return StringCache[100] ?? DecodeString(100, 2238, 33);
        }


        public static string GetString101()
        {
            return StringCache[101] ?? DecodeString(101, 2271, 41);
        }


        public static string GetString102()
        {
            return StringCache[102] ?? DecodeString(102, 2312, 41);
        }


        public static string GetString103()
        {
            return StringCache[103] ?? DecodeString(103, 2353, 18);
        }


        public static string GetString104()
        {
            return StringCache[104] ?? DecodeString(104, 2371, 1);
        }


        public static string GetString105()
        {
            return StringCache[105] ?? DecodeString(105, 2372, 32);
        }


        public static string GetString106()
        {
            return StringCache[106] ?? DecodeString(106, 2404, 25);
        }


        public static string GetString107()
        {
            return StringCache[107] ?? DecodeString(107, 2429, 1);
        }


        public static string GetString108()
        {
            return StringCache[108] ?? DecodeString(108, 2430, 6);
        }


        public static string GetString109()
        {
            return StringCache[109] ?? DecodeString(109, 2436, 8);
        }


        public static string GetString110()
        {
            return StringCache[110] ?? DecodeString(110, 2444, 1);
        }


        public static string GetString111()
        {
            return StringCache[111] ?? DecodeString(111, 2445, 3);
        }


        public static string GetString112()
        {
            return StringCache[112] ?? DecodeString(112, 2448, 1);
        }


        public static string GetString113()
        {
            return StringCache[113] ?? DecodeString(113, 2449, 4);
        }


        public static string GetString114()
        {
            return StringCache[114] ?? DecodeString(114, 2453, 16);
        }


        public static string GetString115()
        {
            return StringCache[115] ?? DecodeString(115, 2469, 2);
        }


        public static string GetString116()
        {
            return StringCache[116] ?? DecodeString(116, 2471, 2);
        }


        public static string GetString117()
        {
            return StringCache[117] ?? DecodeString(117, 2473, 1);
        }


        public static string GetString118()
        {
            return StringCache[118] ?? DecodeString(118, 2474, 31);
        }


        public static string GetString119()
        {
            return StringCache[119] ?? DecodeString(119, 2505, 11);
        }


        public static string GetString120()
        {
            return StringCache[120] ?? DecodeString(120, 2516, 2);
        }


        public static string GetString121()
        {
            return StringCache[121] ?? DecodeString(121, 2518, 18);
        }


        static StringTable()
        {
        
            StringCache = new string[122];
            {
                EncodedData =
                    new byte[] {
                        209, 208, 136, 217, 220, 192, 200, 216, 193, 215, 128, 156, 134, 220, 148, 216, 150, 155, 
                        219, 214, 211, 207, 221, 211, 203, 147, 141, 145, 205, 134, 201, 153, 170, 231, 225, 234, 235, 
                        225, 255, 232, 201, 230, 249, 161, 187, 167, 255, 183, 231, 183, 184, 244, 255, 252, 244, 244, 
                        252, 246, 214, 248, 248, 240, 241, 231, 154, 153, 129, 135, 154, 207, 209, 205, 153, 208, 157, 
                        205, 198, 134, 148, 149, 172, 158, 138, 138, 151, 144, 146, 221, 207, 211, 139, 197, 139, 215, 
                        137, 136, 177, 176, 232, 172, 163, 174, 165, 161, 226, 254, 224, 186, 246, 186, 232, 229, 169, 
                        190, 185, 173, 146, 182, 177, 180, 166, 243, 237, 241, 173, 230, 169, 245, 87, 86, 83, 82, 
                        14, 67, 69, 78, 71, 77, 83, 68, 109, 66, 93, 5, 7, 27, 67, 9, 67, 31, 65, 64, 
                        64, 70, 94, 28, 82, 94, 90, 24, 39, 121, 125, 103, 35, 107, 101, 99, 110, 106, 99, 
                        100, 104, 116, 97, 80, 116, 112, 118, 118, 105, 113, 60, 126, 125, 126, 125, 112, 120, 115, 
                        46, 53, 71, 70, 27, 6, 2, 25, 9, 31, 47, 10, 19, 18, 15, 9, 3, 69, 9, 
                        20, 20, 15, 27, 13, 92, 13, 19, 7, 24, 81, 23, 17, 0, 16, 56, 107, 101, 100, 
                        61, 32, 32, 59, 39, 49, 110, 20, 40, 44, 42, 42, 45, 53, 120, 56, 44, 56, 41, 
                        48, 55, 61, 36, 107, 118, 26, 61, 38, 217, 194, 198, 206, 142, 204, 195, 192, 207, 194, 
                        206, 197, 136, 135, 241, 214, 223, 155, 202, 204, 208, 146, 216, 212, 220, 147, 140, 215, 223, 
                        219, 209, 155, 238, 226, 230, 183, 160, 233, 229, 227, 229, 230, 242, 241, 244, 238, 234, 241, 
                        233, 239, 249, 237, 235, 236, 253, 254, 230, 250, 230, 240, 226, 242, 247, 253, 143, 136, 131, 
                        134, 155, 155, 156, 130, 144, 151, 129, 141, 179, 137, 143, 139, 149, 140, 150, 217, 146, 150, 
                        159, 152, 156, 128, 149, 209, 149, 152, 153, 152, 171, 165, 172, 243, 238, 226, 225, 190, 167, 
                        177, 182, 168, 165, 162, 233, 176, 168, 183, 149, 176, 173, 172, 181, 179, 181, 243, 163, 180, 
                        164, 161, 189, 182, 79, 11, 125, 123, 98, 15, 77, 75, 86, 70, 82, 1, 11, 10, 87, 
                        64, 72, 77, 81, 90, 91, 18, 73, 79, 94, 29, 29, 28, 90, 94, 87, 80, 100, 120, 
                        109, 36, 101, 106, 117, 64, 107, 112, 115, 104, 104, 96, 36, 105, 115, 120, 125, 119, 109, 
                        122, 60, 118, 119, 106, 48, 112, 112, 99, 113, 103, 74, 70, 69, 5, 7, 12, 9, 3, 
                        17, 6, 77, 10, 3, 30, 74, 41, 19, 24, 29, 23, 13, 22, 18, 26, 82, 0, 21, 
                        3, 0, 30, 23, 16, 112, 107, 4, 32, 45, 42, 34, 62, 39, 99, 38, 40, 42, 34, 
                        126, 101, 23, 58, 59, 49, 55, 49, 57, 125, 52, 58, 62, 54, 51, 37, 36, 39, 195, 
                        197, 220, 147, 142, 234, 194, 203, 205, 209, 195, 196, 203, 194, 202, 209, 154, 201, 221, 200, 
                        203, 214, 206, 216, 214, 137, 144, 242, 215, 212, 220, 208, 238, 171, 252, 230, 229, 234, 226, 
                        183, 162, 192, 225, 226, 238, 226, 224, 165, 246, 242, 251, 252, 240, 236, 249, 189, 249, 246, 
                        233, 171, 182, 212, 245, 246, 130, 142, 140, 201, 154, 128, 135, 136, 140, 195, 133, 153, 150, 
                        142, 150, 128, 137, 193, 216, 171, 155, 146, 147, 137, 151, 211, 131, 133, 151, 131, 129, 134, 
                        240, 235, 154, 172, 163, 160, 184, 168, 226, 175, 169, 162, 163, 169, 183, 160, 250, 176, 189, 
                        160, 228, 255, 143, 184, 179, 167, 163, 235, 246, 247, 181, 
                        182, 94, 66, 94, 72, 90, 74, 72, 13, 13, 3, 0, 64, 74, 75, 75, 82, 95, 
                        95, 123, 76, 76, 77, 89, 83, 70, 19, 64, 84, 68, 94, 91, 81, 42, 110, 102, 109, 
                        77, 110, 98, 110, 103, 111, 32, 96, 114, 39, 116, 96, 104, 114, 119, 125, 62, 122, 114, 
                        121, 40, 51, 92, 112, 101, 99, 52, 124, 4, 29, 7, 0, 13, 10, 76, 30, 22, 2, 20, 
                        20, 21, 50, 20, 1, 27, 15, 29, 29, 50, 22, 31, 24, 28, 0, 21, 81, 29, 18, 13, 
                        79, 106, 31, 39, 34, 43, 33, 108, 40, 58, 51, 41, 51, 35, 52, 126, 101, 119, 118, 61, 
                        52, 63, 54, 48, 16, 59, 32, 35, 56, 56, 48, 116, 48, 199, 202, 193, 197, 142, 206, 202, 
                        217, 199, 209, 128, 140, 139, 194, 201, 196, 211, 215, 150, 148, 147, 204, 217, 220, 198, 158, 
                        220, 216, 219, 222, 192, 248, 227, 248, 251, 224, 224, 232, 172, 238, 237, 246, 238, 245, 166, 
                        230, 226, 241, 255, 233, 184, 180, 179, 236, 249, 252, 230, 190, 252, 248, 251, 254, 224, 187, 
                        185, 142, 137, 157, 206, 131, 133, 128, 139, 151, 192, 140, 147, 148, 144, 197, 152, 158, 216, 
                        152, 222, 143, 147, 142, 155, 135, 153, 135, 147, 215, 157, 155, 190, 174, 175, 172, 188, 225, 
                        143, 165, 167, 160, 171, 174, 179, 179, 228, 144, 136, 151, 226, 249, 144, 176, 252, 190, 186, 
                        178, 162, 182, 179, 247, 189, 166, 10, 70, 73, 77, 75, 15, 89, 67, 86, 74, 76, 1, 
                        82, 79, 65, 5, 105, 79, 74, 80, 78, 90, 28, 126, 90, 86, 83, 90, 89, 66, 64, 
                        21, 122, 106, 111, 108, 46, 102, 127, 45, 97, 108, 109, 113, 106, 98, 112, 96, 126, 53, 
                        91, 108, 109, 107, 115, 112, 119, 97, 48, 65, 121, 101, 96, 116, 6, 75, 61, 59, 34, 
                        85, 76, 41, 43, 45, 64, 7, 15, 11, 1, 69, 20, 20, 12, 89, 24, 16, 9, 19, 
                        22, 73, 80, 53, 51, 58, 57, 20, 60, 46, 38, 103, 43, 55, 41, 30, 45, 47, 54, 
                        36, 52, 103, 42, 42, 46, 123, 62, 54, 43, 49, 56, 103, 114, 31, 57, 50, 51, 57, 
                        39, 48, 138, 200, 192, 204, 205, 196, 140, 203, 195, 202, 204, 196, 194, 157, 132, 133, 151, 
                        150, 214, 214, 147, 207, 221, 200, 193, 214, 243, 249, 227, 227, 241, 248, 203, 221, 205, 199, 
                        209, 220, 195, 193, 212, 198, 210, 222, 210, 200, 207, 192, 212, 181, 252, 240, 240, 202, 239, 
                        252, 245, 246, 170, 177, 182, 212, 252, 224, 158, 142, 165, 136, 152, 138, 130, 195, 161, 143, 
                        137, 207, 131, 159, 129, 197, 136, 142, 150, 212, 154, 150, 146, 221, 206, 149, 153, 157, 147, 
                        217, 144, 156, 164, 245, 232, 146, 227, 226, 191, 162, 174, 181, 165, 179, 230, 251, 180, 164, 
                        174, 179, 245, 173, 177, 242, 152, 152, 159, 158, 177, 167, 179, 185, 250, 176, 82, 78, 22, 
                        116, 14, 15, 111, 69, 87, 87, 69, 108, 71, 81, 65, 75, 20, 120, 84, 80, 16, 90, 
                        68, 88, 18, 95, 89, 82, 83, 89, 71, 80, 42, 55, 107, 102, 99, 98, 109, 99, 102, 
                        61, 32, 90, 105, 119, 112, 108, 117, 117, 107, 68, 62, 63, 95, 117, 103, 103, 117, 92, 
                        119, 97, 113, 123, 68, 40, 4, 0, 64, 10, 20, 8, 66, 15, 9, 2, 3, 9, 23, 
                        0, 90, 24, 16, 28, 29, 20, 19, 8, 6, 83, 43, 92, 91, 18, 25, 20, 35, 39, 
                        104, 117, 43, 34, 45, 36, 46, 125, 29, 97, 29, 106, 105, 54, 63, 58, 44, 116, 50, 54, 
                        49, 52, 38, 115, 108, 50, 57, 34, 58, 33, 148, 246, 136, 242, 131, 130, 223, 200, 208, 213, 
                        201, 194, 195, 138, 209, 215, 214, 155, 132, 204, 204, 211, 130, 224, 146, 147, 243, 217, 195, 
                        195, 209, 248, 235, 253, 237, 231, 160, 204, 224, 228, 172, 230, 248, 228, 166, 235, 237, 230, 
                        255, 245, 235, 252, 190, 236, 232, 252, 230, 230, 227, 177, 205, 171, 248, 252, 137, 142, 134, 
                        154, 139, 194, 135, 136, 155, 221, 189, 193, 189, 202, 201, 150, 159, 137, 142, 144, 157, 154, 
                        209, 136, 128, 159, 208, 205, 131, 133, 152, 203, 151, 235, 232, 138, 166, 186, 184, 168, 143, 
                        162, 182, 164, 168, 233, 135, 169, 179, 245, 189, 161, 187, 255, 176, 180, 177, 182, 190, 162, 
                        179, 247, 181, 182, 94, 66, 94, 72, 90, 74, 12, 17, 78, 74, 67, 68, 72, 84, 65, 
                        8, 81, 94, 65, 7, 30, 100, 17, 16, 65, 86, 66, 71, 95, 84, 81, 24, 127, 121, 
                        100, 41, 50, 122, 126, 97, 60, 94, 32, 33, 69, 111, 113, 113, 127, 86, 121, 111, 123, 
                        113, 50, 94, 126, 122, 62, 116, 110, 114, 52, 121, 3, 8, 13, 7, 29, 10, 76, 29, 
                        13, 17, 20, 0, 10, 71, 88, 9, 19, 24, 29, 23, 13, 26, 81, 22, 23, 10, 78, 
                        81, 45, 90, 89, 6, 47, 57, 62, 32, 45, 42, 97, 56, 48, 47, 96, 125, 51, 53, 
                        40, 123, 7, 123, 120, 26, 54, 42, 40, 56, 31, 50, 38, 52, 56, 121, 23, 57, 195, 
                        133, 205, 209, 203, 143, 192, 196, 193, 198, 206, 210, 195, 135, 194, 204, 212, 220, 221, 203, 
                        206, 205, 213, 211, 198, 158, 216, 156, 155, 223, 209, 217, 250, 164, 183, 164, 180, 175, 174, 
                        209, 160, 207, 233, 226, 227, 233, 247, 236, 244, 252, 202, 252, 239, 234, 245, 239, 247, 247, 
                        220, 248, 245, 242, 250, 230, 131, 133, 143, 186, 139, 157, 154, 132, 129, 134, 181, 147, 138, 
                        170, 133, 147, 159, 149, 216, 170, 145, 153, 136, 138, 147, 129, 149, 209, 191, 153, 151, 219, 
                        137, 163, 189, 189, 171, 239, 129, 172, 180, 166, 174, 173, 175, 164, 161, 171, 169, 190, 246, 
                        173, 177, 180, 185, 179, 158, 186, 179, 180, 184, 164, 177, 177, 10, 95, 64, 91, 65, 90, 
                        75, 69, 2, 110, 65, 87, 67, 73, 4, 118, 85, 93, 76, 78, 95, 77, 89, 29, 123, 
                        93, 83, 31, 22, 26, 20, 89, 99, 104, 109, 103, 125, 102, 98, 106, 34, 113, 101, 96, 98, 
                        126, 63, 37, 127, 117, 126, 118, 108, 124, 121, 112, 119, 125, 100, 49, 114, 126, 103, 116, 8, 
                        7, 13, 13, 78, 9, 3, 31, 66, 23, 8, 8, 21, 71, 6, 16, 19, 23, 28, 87, 
                        48, 16, 92, 30, 19, 16, 24, 20, 18, 87, 24, 28, 41, 46, 38, 58, 43, 111, 56, 34, 
                        41, 38, 46, 97, 32, 40, 49, 43, 62, 117, 59, 49, 43, 43, 57, 112, 63, 50, 38, 52, 
                        56, 51, 49, 35, 207, 199, 199, 217, 195, 202, 194, 217, 205, 240, 207, 205, 208, 194, 214, 133, 
                        215, 212, 220, 220, 210, 159, 204, 220, 198, 219, 144, 216, 197, 151, 198, 208, 251, 254, 225, 251, 
                        235, 235, 162, 254, 237, 239, 246, 228, 244, 202, 235, 225, 255, 247, 218, 248, 237, 250, 204, 252, 
                        230, 251, 222, 220, 247, 225, 241, 251, 185, 132, 142, 157, 153, 142, 158, 136, 171, 141, 131, 207, 
                        165, 143, 145, 145, 159, 182, 153, 143, 155, 145, 210, 174, 157, 159, 134, 148, 132, 165, 129, 155, 
                        228, 189, 249, 231, 252, 255, 254, 251, 239, 243, 245, 183, 247, 253, 254, 137, 179, 184, 189, 183, 
                        173, 182, 178, 186, 242, 160, 181, 163, 160, 190, 183, 176, 10, 126, 122, 101, 14, 70, 95, 13, 76, 
                        76, 84, 1, 69, 72, 74, 67, 83, 92, 77, 75, 91, 91, 18, 120, 92, 71, 85, 67, 
                        22, 86, 20, 89, 99, 104, 109, 103, 125, 106, 44, 102, 103, 122, 46, 77, 111, 100, 97, 107, 
                        105, 114, 118, 126, 62, 108, 121, 111, 100, 122, 115, 116, 54, 115, 125, 113, 74, 5, 7, 29, 
                        78, 29, 9, 25, 23, 17, 14, 65, 7, 71, 8, 12, 25, 30, 22, 10, 27, 95, 8, 
                        18, 25, 22, 30, 95, 37, 18, 21, 1, 106, 39, 33, 36, 39, 59, 108, 32, 55, 48, 
                        52, 97, 36, 34, 100, 36, 46, 123, 52, 60, 63, 44, 40, 125, 99, 125, 51, 57, 51, 
                        52, 63, 58, 223, 223, 135, 218, 203, 220, 223, 196, 205, 205, 208, 206, 212, 211, 197, 201, 
                        149, 200, 221, 202, 205, 214, 211, 211, 222, 218, 211, 212, 216, 196, 209, 154, 249, 255, 233, 
                        253, 251, 252, 192, 228, 225, 230, 238, 242, 227, 167, 240, 234, 241, 254, 246, 185, 247, 236, 
                        188, 248, 255, 227, 228, 232, 184, 219, 253, 246, 143, 133, 155, 140, 190, 154, 142, 129, 139, 
                        128, 171, 132, 159, 191, 137, 137, 182, 146, 155, 156, 144, 140, 153, 221, 130, 134, 146, 157, 
                        159, 148, 212, 158, 175, 178, 232, 160, 189, 239, 162, 162, 182, 227, 163, 174, 168, 161, 173, 
                        162, 175, 169, 189, 189, 240, 147, 181, 190, 183, 189, 163, 180, 246, 163, 187, 190, 79, 69, 
                        8, 79, 65, 93, 65, 76, 86, 3, 73, 82, 6, 78, 74, 83, 91, 87, 81, 93, 16, 
                        108, 116, 124, 0, 6, 6, 125, 95, 84, 81, 91, 121, 110, 40, 125, 97, 100, 105, 99, 
                        34, 112, 105, 102, 104, 102, 112, 112, 104, 126, 56, 112, 109, 63, 117, 115, 100, 114, 124, 
                        120, 114, 57, 88, 124, 9, 14, 6, 26, 11, 79, 24, 2, 9, 6, 14, 65, 22, 6, 
                        29, 9, 21, 26, 28, 89, 23, 12, 92, 20, 28, 5, 17, 29, 31, 19, 90, 57, 35, 
                        40, 45, 39, 61, 42, 108, 57, 45, 40, 37, 47, 102, 46, 55, 101, 60, 52, 42, 121, 
                        63, 127, 56, 52, 52, 53, 53, 35, 51, 57, 32, 117, 218, 217, 199, 205, 219, 204, 216, 
                        131, 238, 202, 195, 196, 200, 212, 193, 133, 206, 212, 211, 220, 208, 159, 213, 206, 146, 213, 
                        223, 195, 150, 214, 148, 209, 227, 237, 238, 236, 252, 234, 226, 249, 162, 238, 225, 226, 238, 
                        238, 234, 224, 180, 215, 241, 250, 251, 241, 239, 248, 178, 224, 228, 240, 226, 226, 231, 181, 
                        131, 152, 200, 199, 162, 134, 143, 136, 140, 144, 133, 193, 146, 136, 143, 128, 148, 219, 157, 
                        129, 142, 150, 142, 132, 210, 154, 131, 209, 159, 153, 130, 148, 166, 162, 172, 231, 130, 166, 
                        175, 168, 172, 176, 165, 225, 178, 168, 175, 160, 180, 251, 189, 161, 174, 182, 174, 184, 182, 
                        243, 191, 191, 246, 171, 181, 182, 94, 66, 94, 76, 90, 93, 69, 76, 78, 74, 78, 70, 
                        9, 81, 21, 47, 48, 107, 119, 106, 106, 94, 76, 77, 94, 90, 83, 80, 66, 94, 91, 
                        91, 37, 97, 123, 102, 96, 64, 71, 48, 63, 62, 83, 78, 64, 83, 83, 68, 72, 94, 
                        68, 84, 119, 124, 110, 114, 97, 124, 118, 101, 74, 84, 102, 108, 26, 31, 7, 14, 28, 
                        14, 28, 5, 27, 46, 1, 2, 14, 14, 10, 0, 61, 14, 17, 29, 6, 77, 48, 20, 
                        17, 22, 30, 2, 19, 87, 29, 6, 106, 42, 43, 61, 39, 57, 41, 99
                    };
                for (int i = 0; i < EncodedData.Length; i++)
                {
                    EncodedData[i] = (byte)(EncodedData[i] ^ (uint)i ^ 170u);
                }
            }
        
        }
		}
}
