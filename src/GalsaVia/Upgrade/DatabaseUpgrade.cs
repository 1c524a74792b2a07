/*
 * Brings a database forward through eleven numbered upgrade steps, each run only when a check on
 * one value, read once at the start, passes. Every step has the same core: it builds a second
 * string from its first, passes that to bETn46Yls4, calls OpenConnection, hands the first string
 * and then a run of fixed strings to forQy6cNWq, and closes the shared OleDbConnection Db.DbSoft
 * in a finally block. Steps 08 to 11 let exceptions escape to the caller, which skips the
 * remaining steps. Steps 01 to 07 swallow exceptions, so the sequence continues after them. Steps
 * 01, 02 and 09 also read data back and then act on it row by row.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Globalization;
using GalsaVia;

namespace GalsaVia.Upgrade
{
    /// <summary>
    /// Derives from H373vNnHiMiI1UVN6Jc.OhcxKtnXvMRmWulQFBe, whose static RUInl0tMeR is called by
    /// UpgradeStep08. Every member here is static and the class declares no fields, so all state
    /// shared between steps lives outside it, chiefly in Db.DbSoft and in LW6RWsQpYZ5Mse5Y5Zb.
    /// </summary>
    internal class DatabaseUpgrade : H373vNnHiMiI1UVN6Jc.OhcxKtnXvMRmWulQFBe
    {
        /// <summary>
        /// Entry point for the upgrade. text is taken once, before any step runs, and is never
        /// reassigned, so no step can change the value that later checks in the same call receive.
        /// The checks are separate ifs rather than else-ifs, so any mix of steps can run in one
        /// call, from none to all eleven, always in ascending order. An exception from steps 08 to
        /// 11, or from the part of step 03 outside its try, leaves this method at once and skips
        /// every later check.
        /// </summary>
        public static void UpgradeDatabase()
        {
            string text = zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.boNQ9MuuPL();
            // Each check passes the same text and a fixed string to G9bQ0aqWpx; the step below
            // runs only when that call returns true.
            if (zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.G9bQ0aqWpx(text, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-579940827 ^ -579907247)))
            {
                // Step 01 catches its own exceptions, so a failure inside it does not stop the
                // checks that follow.
                UpgradeStep01();
            }
            if (zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.G9bQ0aqWpx(text, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1629582364 ^ 1629547422)))
            {
                UpgradeStep02();
            }
            if (zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.G9bQ0aqWpx(text, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-234761842 ^ -234861026)))
            {
                UpgradeStep03();
            }
            if (zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.G9bQ0aqWpx(text, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(2139167306 ^ 2139129300)))
            {
                // Steps 04 to 07 also end in an empty catch, so a failure inside any of them
                // leaves the later checks running.
                UpgradeStep04();
            }
            if (zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.G9bQ0aqWpx(text, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1723319605 >> 6 ^ -26974907)))
            {
                UpgradeStep05();
            }
            if (zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.G9bQ0aqWpx(text, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(2062102009 << 4 ^ -1366081476)))
            {
                UpgradeStep06();
            }
            if (zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.G9bQ0aqWpx(text, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1655537906 ^ 1655489870)))
            {
                UpgradeStep07();
            }
            if (zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.G9bQ0aqWpx(text, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(1919101810)) ^ -1919053500)))
            {
                // From step 08 on there is no catch block. If a step throws, the exception passes
                // through this method to its caller and the checks below it are never reached.
                UpgradeStep08();
            }
            if (zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.G9bQ0aqWpx(text, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-826751258 ^ -826703042)))
            {
                UpgradeStep09();
            }
            if (zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.G9bQ0aqWpx(text, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(470301112)) ^ -470383698)))
            {
                UpgradeStep10();
            }
            if (zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.G9bQ0aqWpx(text, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-1379972000 + -1240944621) ^ 1673971615)))
            {
                // Checked last, so step 11 runs after every other step that was selected in this
                // call.
                UpgradeStep11();
            }
        }

        /// <summary>
        /// Public, like UpgradeStep10, so it can be invoked directly without UpgradeDatabase's
        /// check. It holds only the core that every step shares. With no catch, any exception from
        /// bETn46Yls4, OpenConnection or forQy6cNWq propagates to the caller after the finally has
        /// closed Db.DbSoft.
        /// </summary>
        public static void UpgradeStep11()
        {
            // The step's base string. Its full value goes into the first forQy6cNWq call, and a
            // shortened form feeds text2.
            string text = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(649337657 ^ 649420493);
            // text2 is a fixed prefix followed by text with its last two characters dropped and
            // then every occurrence of a second fixed string removed. For a 10-character text, the
            // first 8 characters are kept before the removal. This line sits before the try, so if
            // text had fewer than two characters, Substring would throw
            // ArgumentOutOfRangeException with no finally involved.
            string text2 = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1330756942 << 6 ^ -730983034) + text.Substring(0, text.Length - 2).Replace(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-826751258 ^ -826680950), "");
            try
            {
                // Called with the member IAC56oNjAUV7QOe0YqA and text2 before OpenConnection, so
                // this call comes first in every step.
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.bETn46Yls4(zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.ytc5U0PawZfTeFqcaBFN.IAC56oNjAUV7QOe0YqA, text2);
                // Every call after this one in the block uses Db.DbSoft. The finally below closes
                // it however the block ends.
                ValdaLor.Code.Utils.OpenConnection();
                // Joins a fixed prefix, the full text (including the two characters dropped from
                // text2) and a fixed suffix into one string for forQy6cNWq.
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(985509143 ^ 985508597) + text + UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-619278057 + 1261563758) ^ 642369163));
            }
            finally
            {
                // OleDbConnection.Close does not raise an error on a connection that is already
                // closed. This line therefore adds no second exception when OpenConnection itself
                // failed.
                Db.DbSoft.Close();
            }
        }

        /// <summary>
        /// Public step. After the shared core it makes four fixed calls, then fifty calls built
        /// from one template: fifty-five forQy6cNWq calls in total. There is no catch, so the first
        /// failure skips every remaining call, closes Db.DbSoft and reaches UpgradeDatabase, which
        /// then never checks step 11.
        /// </summary>
        public static void UpgradeStep10()
        {
            string text = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-539482123 << 4 ^ -41731736);
            // Built the same way as in every step: a prefix, text minus its last two characters,
            // and one fixed string removed throughout.
            string text2 = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1802371010 ^ 1802287556) + text.Substring(0, text.Length - 2).Replace(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1486995159 ^ 1486922171), "");
            try
            {
                // Runs before OpenConnection, exactly as in step 11.
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.bETn46Yls4(zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.ytc5U0PawZfTeFqcaBFN.IAC56oNjAUV7QOe0YqA, text2);
                ValdaLor.Code.Utils.OpenConnection();
                // The first call uses the full text, so the two characters trimmed off for text2
                // appear here.
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-544801589 << 3 ^ -63446598) + text + UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(777911761 - -9115243) ^ 786977330));
                // These four fixed calls run in order before any formatted call. The first of them
                // to throw prevents the rest and all fifty formatted calls.
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(611255763 ^ 611206041));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1546281395 ^ -1546332263));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-1379972000 + -1240944621) ^ 1673965901));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(15396186 + -1059967766) ^ -1044624792));
                // text3 is a single template reused for all fifty calls below. string.Format fills
                // placeholders {0} to {7} from eight arguments. A placeholder numbered 8 or higher
                // in the template would make string.Format throw FormatException, which this step
                // does not catch.
                string text3 = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1310327410 << 3 ^ -1892761722);
                // Argument order for each call: a row number, two strings, a bool, a string, a
                // bool, the constant false and the constant 1. string.Format writes bools as True
                // or False, so row 1 supplies 1, two strings, False, a string, True, False and 1.
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(text3, 1, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1720293416 ^ 1720241660), UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-234761842 ^ -234793756), false, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1113703781 ^ 1113624711), true, false, 1));
                // Rows 2 to 7 pass true for both bool arguments. The first bool is false in rows
                // 1, 8, 10 to 19, 26 to 29, 32, 35, 38, 41 to 43, 45 and 47 to 50.
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(text3, 2, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-712411007 ^ -712495745), UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1723319605 >> 6 ^ -26970371), true, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1720293416 ^ 1720241664), true, false, 1));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(text3, 3, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-493196704 << 5 ^ 1397496380), UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(560122816 ^ 560090794), true, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~-1834898174 ^ 1834943665), true, false, 1));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(text3, 4, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(972010205 ^ 971957437), UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(2093694743 ^ 2093726333), true, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1629582364 ^ 1629495918), true, false, 1));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(text3, 5, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1542203987 << 1 ^ -1210514912), UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-72159774 ^ -72193912), true, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1720293416 ^ 1720241806), true, false, 1));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(text3, 6, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-285022052 ^ -284985562), UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-86966822 << 3 ^ -695768134), true, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1033381340 ^ -1033484804), true, false, 1));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(text3, 7, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1310327410 << 3 ^ -1892762956), UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1098578512 ^ -1098546982), true, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1720293416 ^ 1720296934), true, false, 1));
                // Row 8 is the first with false in the second bool position. The same happens in
                // rows 11 to 18, 28, 29, 32, 35, 38, 41 to 43, 45 and 50. In every row where the
                // first bool is true, the second bool is true as well.
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(text3, 8, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1330756942 << 6 ^ -730987178), UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(611255763 ^ 611210019), false, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~197485911 ^ -197407314), false, false, 1));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(text3, 9, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(2139167306 ^ 2139114858), UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(250288040 ^ 250233066), true, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1310327410 << 3 ^ -1892763076), true, false, 1));
                // The row number rises by exactly one per call, from 1 to 50, so each number
                // appears once and in ascending order.
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(text3, 10, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(237543304 << 2 ^ 950223206), UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-826751258 ^ -826699456), false, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(1596568642)) ^ -1596514830), true, false, 1));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(text3, 11, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(470301112)) ^ -470380282), UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-790874530 ^ -790798018), false, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-299427235 >> 2 ^ -74935827), false, false, 1));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(text3, 12, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(560122816 ^ 560176208), UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-712411007 ^ -712495321), false, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(394231522 ^ 394263432), false, false, 1));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(text3, 13, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1230319261 ^ 1230272809), UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1709568746 ^ -1709483344), false, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1707417805 ^ -1707451815), false, false, 1));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(text3, 14, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-2124971962 - 1142108187) ^ 1027934177), UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-304486143 ^ -304562521), false, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1855723183 ^ 1855755205), false, false, 1));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(text3, 15, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1243181290 ^ -1243148064), UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(467810303 << 5 ^ 2085070918), false, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-362984229 ^ -362952271), false, false, 1));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(text3, 16, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(-2135197620)) ^ 2135281770), UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1629582364 ^ 1629496250), false, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(2139167306 ^ 2139201312), false, false, 1));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(text3, 17, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-1952996034 - 601124902) ^ 1740805392), UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1224953788 ^ -1224874014), false, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(1605875128 + 1993359360) ^ -695766830), false, false, 1));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(text3, 18, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1392137271 ^ 1392243735), UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~446614902 ^ -446667473), false, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1707417805 ^ -1707451815), false, false, 1));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(text3, 19, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(2088585626 ^ 2088509030), UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-796439750 >> 4 ^ -49732663), false, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1707417805 ^ -1707416835), true, false, 1));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(text3, 20, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1629600689 ^ -1629545383), UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~-2131818064 ^ 2131861813), true, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-826751258 ^ -826699628), true, false, 1));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(text3, 21, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(28852432 ^ 28907664), UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-391236510 ^ 1805719359 ^ -2096203007), true, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1396983271 ^ -1397035947), true, false, 1));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(text3, 22, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(865083617)) ^ -865171599), UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1310327410 << 3 ^ -1892764438), true, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1348795338 ^ 1348840812), true, false, 1));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(text3, 23, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(237543304 << 2 ^ 950263324), UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~2053644120 ^ -2053750591), true, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1723319605 >> 6 ^ -26951885), true, false, 1));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(text3, 24, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(611255763 ^ 611212645), UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1338190274 << 6 ^ -255134230), true, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-299427235 >> 2 ^ -74932661), true, false, 1));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(text3, 25, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1392137271 ^ 1392184541), UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-1952996034 - 601124902) ^ 1740795332), true, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1113703781 ^ 1113627755), true, false, 1));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(text3, 26, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(865083617)) ^ -865171911), UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(711970666 ^ 711890442), false, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(397392513 ^ 397337589), true, false, 1));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(text3, 27, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-790874530 ^ -790794280), UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-285022052 ^ -284967316), false, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-72159774 ^ -72107090), true, false, 1));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(text3, 28, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(2017714843 ^ 2017608217), UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(1788973327)) ^ -1788921513), false, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-1355624293 + 1888212877) ^ 532676434), false, false, 1));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(text3, 29, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-318324746 ^ -318249382), UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(40916523 << 3 ^ 327411454), false, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(972010205 ^ 971957671), false, false, 1));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(text3, 30, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(28852432 ^ 28907806), UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(928553507 ^ 928629591), true, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-2005886188 ^ -2005810662), true, false, 1));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(text3, 31, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-299427235 >> 2 ^ -74933089), UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(928553507 ^ 928631889), true, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-945518101 + 1217821261) ^ 272260406), true, false, 1));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(text3, 32, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-72159774 ^ -72108122), UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~269930051 ^ -269982182), false, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1330756942 << 6 ^ -730987270), false, false, 1));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(text3, 33, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(1667085288 - -443183811) ^ 2110356685), UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1291159235 ^ 800444918 ^ -1665207873), true, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(611255763 ^ 611212509), true, false, 1));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(text3, 34, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-945518101 + 1217821261) ^ 272260760), UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1230319261 ^ 1230272751), true, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(470301112)) ^ -470376634), true, false, 1));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(text3, 35, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-744938810 ^ -744982502), UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(-2135197620)) ^ 2135281682), false, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(882741384 ^ 1741962116 ^ 1397289456), false, false, 1));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(text3, 36, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(560122816 ^ 560173264), UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1041906418 ^ 1041958190), true, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1827379120 ^ 1827327678), true, false, 1));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(text3, 37, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-945518101 + 1217821261) ^ 272260972), UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-945518101 + 1217821261) ^ 272257610), true, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(972010205 ^ 971959251), true, false, 1));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(text3, 38, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1629600689 ^ -1629494019), UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(397392513 ^ 397339943), false, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-712411007 ^ -712452015), false, false, 1));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(text3, 39, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(199907608 - 1441315522) ^ -1241497934), UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-891324247 ^ -891406173), true, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1330756942 << 6 ^ -730985842), true, false, 1));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(text3, 40, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-318324746 ^ -318300464), UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1855723183 ^ 1855799517), true, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(1349518857)) ^ -1349607175), true, false, 1));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(text3, 41, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(2139167306 ^ 2139111876), UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1708605948 ^ 1708529242), false, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1113703781 ^ 1113625119), false, false, 1));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(text3, 42, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(1788973327)) ^ -1788922551), UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1486995159 ^ 1486940529), false, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1655537906 ^ 1655494536), false, false, 1));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(text3, 43, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-796439750 >> 4 ^ -49687059), UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-1413060105 + -176717863) ^ -1589854602), false, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-945518101 + 1217821261) ^ 272257858), false, false, 1));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(text3, 44, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(397392513 ^ 397286147), UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(972010205 ^ 971959209), true, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(649337657 ^ 649413175), true, false, 1));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(text3, 45, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-544801589 << 3 ^ -63551514), UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(1349518857)) ^ -1349603759), false, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1338190274 << 6 ^ -255121414), false, false, 1));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(text3, 46, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(1667085288 - -443183811) ^ 2110359373), UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(162543098 ^ 162622606), true, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-102883049 ^ -102795239), true, false, 1));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(text3, 47, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1243181290 ^ -1243099242), UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1721897305 ^ -1721930803), false, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(711970666 ^ 711979684), true, false, 1));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(text3, 48, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-86966822 << 3 ^ -695814902), UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(199907608 - 1441315522) ^ -1241462484), false, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1031124722 ^ -1031113536), true, false, 1));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(text3, 49, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1113703781 ^ 1113626981), UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(161754432)) ^ -161837352), false, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-1952996034 - 601124902) ^ 1740794988), true, false, 1));
                // Last formatted call. The seventh and eighth arguments are false and 1 in all
                // fifty rows, so only the first six arguments vary.
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(text3, 50, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(1349518857)) ^ -1349605951), UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(250288040 ^ 250235824), false, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(421882246 ^ 421803484), false, false, 1));
            }
            finally
            {
                // Runs after a failure too; the exception then continues on to UpgradeDatabase.
                Db.DbSoft.Close();
            }
        }

        /// <summary>
        /// Private step. After the shared core and two fixed calls, it reads numeric data back
        /// through an OleDbDataReader and packs it into one row of five values per group of
        /// records. It then adjusts each row and hands it, with a total, to forQy6cNWq. With no
        /// catch, a bad cast, an index beyond the arrays or an unusable connection propagates to
        /// UpgradeDatabase, and steps 10 and 11 are skipped.
        /// </summary>
        private static void UpgradeStep09()
        {
            string text = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~1352715200 ^ -1352767399);
            // Built like every step's text2. text keeps its full length for the first forQy6cNWq
            // call below.
            string text2 = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-2009665276 + -1998149757) ^ 287104641) + text.Substring(0, text.Length - 2).Replace(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-2009665276 + -1998149757) ^ 287082475), "");
            try
            {
                // Called with the same member IAC56oNjAUV7QOe0YqA as every other step, ahead of
                // OpenConnection.
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.bETn46Yls4(zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.ytc5U0PawZfTeFqcaBFN.IAC56oNjAUV7QOe0YqA, text2);
                ValdaLor.Code.Utils.OpenConnection();
                // Full text between a prefix and suffix, as in every step.
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1855723183 ^ 1855721805) + text + UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-2082832922 << 1 ^ 129351106));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-826751258 ^ -826697058));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-796439750 >> 4 ^ -49731159));
                // count comes from sFXQRcfl7E, given a fixed string, and is converted to int. It
                // fixes the size of both arrays, so it must be at least the number of id runs the
                // reader returns. A negative count makes the array allocation below throw
                // OverflowException.
                int count = (int)zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.sFXQRcfl7E(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(2017714843 ^ 2017640235));
                // One row per group and five columns. Each column receives the value whose type
                // string matched in the chain below. Cells for types a group never has stay 0.0.
                double[,] values = new double[count, 5];
                // groupIds[i] holds the id of the group stored in row i. Rows never reached keep
                // 0.
                int[] groupIds = new int[count];
                // ExecuteReader needs Db.DbSoft to be open at this point. The command text is
                // fixed, so the order of records depends entirely on that text.
                OleDbDataReader reader = new OleDbCommand(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1293007837 << 4 ^ 786766886), Db.DbSoft).ExecuteReader();
                // row starts at -1 so that the first id change moves it to 0. Grouping depends on
                // all records of one id arriving consecutively: every change of id opens a new
                // row. An id that reappears after a different one therefore gets a second row, and
                // more runs than count throw IndexOutOfRangeException.
                int row = -1;
                // If the very first record has id -1, row is not advanced and stays -1, so the
                // write to groupIds[row] throws IndexOutOfRangeException.
                int lastId = -1;
                while (reader.Read())
                {
                    // The (int) cast unboxes the column value, so the column must hold a 32-bit
                    // integer. A DBNull or any other numeric type throws InvalidCastException.
                    int id = (int)reader[UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~2053644120 ^ -2053733435)];
                    // A new row starts only on a change of id. For ids arriving as 7, 7, 9, 9, 9,
                    // rows 0 and 1 are used.
                    if (lastId != id)
                    {
                        row++;
                        lastId = id;
                    }
                    // Rewritten on every record of the group, always with the same id, so the cell
                    // simply ends up holding that group's id.
                    groupIds[row] = id;
                    // column stays -1 for any type string that none of the five comparisons
                    // matches. Such records contribute nothing.
                    int column = -1;
                    // Uses ToString, so a DBNull in this column becomes String.Empty rather than
                    // raising an exception.
                    string type = reader[UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~197485911 ^ -197396002)].ToString();
                    // string == compares ordinally and case-sensitively. The five fixed strings
                    // select columns 0 to 4 in order, and the first match wins.
                    if (type == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1827379120 ^ 1827337278))
                    {
                        column = 0;
                    }
                    else if (type == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-945518101 + 1217821261) ^ 272251588))
                    {
                        column = 1;
                    }
                    else if (type == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(162543098 ^ 162597600))
                    {
                        column = 2;
                    }
                    else if (type == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-790874530 ^ -790800902))
                    {
                        column = 3;
                    }
                    else if (type == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(467810303 << 5 ^ 2085067858))
                    {
                        column = 4;
                    }
                    // Records whose type matched nothing are skipped here, and their group's row
                    // keeps its earlier values.
                    if (column > -1)
                    {
                        // The (double) cast unboxes, so the value column must hold a double. If
                        // two records of one group carry the same type string, the later record
                        // overwrites the cell.
                        values[row, column] = (double)reader[UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~2053644120 ^ -2053733529)];
                    }
                }
                // Covers all count rows, including any the reader never filled. Those rows hold
                // zeros and group id 0 and are still passed to forQy6cNWq.
                for (int i = 0; i < count; i++)
                {
                    // Column 1 becomes column 1 minus column 0. For a row [100, 250, 10, 5, 0],
                    // column 1 becomes 150.
                    values[i, 1] -= values[i, 0];
                    // Total of the adjusted row: 100 + 150 + 10 + 5 + 0 = 265. Because column 0 is
                    // added back, the total equals the original column 1 plus columns 2 to 4 (here
                    // 250 + 10 + 5), up to floating-point rounding.
                    double total = values[i, 0] + values[i, 1] + values[i, 2] + values[i, 3] + values[i, 4];
                    // Two templates are formatted separately and joined. The first gets columns 0
                    // to 2. The second gets columns 3 and 4, the total and the group id as {0} to
                    // {3}. string.Format uses the current culture, so the decimal separator in the
                    // text follows the machine's regional settings.
                    zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(28852432 ^ 28910340), values[i, 0], values[i, 1], values[i, 2]) + string.Format(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(611255763 ^ 611213751), values[i, 3], values[i, 4], total, groupIds[i]));
                }
            }
            finally
            {
                // Runs whether the loop finished or threw partway through.
                Db.DbSoft.Close();
            }
        }

        /// <summary>
        /// Private step: the shared core, three more fixed calls, then RUInl0tMeR(8) on the base
        /// type. There is no catch, so a failure propagates and UpgradeDatabase skips steps 09 to
        /// 11.
        /// </summary>
        private static void UpgradeStep08()
        {
            string text = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1708605948 ^ 1708533002);
            // Same construction as the other steps: prefix, text minus its last two characters,
            // one fixed string removed.
            string text2 = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-491027788 << 6 ^ -1360925946) + text.Substring(0, text.Length - 2).Replace(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(2147043308 ^ 2146982016), "");
            try
            {
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.bETn46Yls4(zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.ytc5U0PawZfTeFqcaBFN.IAC56oNjAUV7QOe0YqA, text2);
                ValdaLor.Code.Utils.OpenConnection();
                // Full text again, not the trimmed form used in text2.
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-2145871869 ^ -691010205 ^ 1455987330) + text + UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-945518101 + 1217821261) ^ 272253494));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-539482123 << 4 ^ -41739688));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1098578512 ^ -1098620714));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1243181290 ^ -1243092318));
                // Static call on H373vNnHiMiI1UVN6Jc.OhcxKtnXvMRmWulQFBe with the literal 8, which
                // matches this step's number. It runs only if every forQy6cNWq call above
                // succeeded, and while Db.DbSoft is still open.
                H373vNnHiMiI1UVN6Jc.OhcxKtnXvMRmWulQFBe.RUInl0tMeR(8);
            }
            finally
            {
                // Closes Db.DbSoft even when RUInl0tMeR threw, before the exception reaches
                // UpgradeDatabase.
                Db.DbSoft.Close();
            }
        }

        /// <summary>
        /// Private step: the shared core, fifteen fixed calls, then the 31 calls of
        /// UpgradeStep07Commands1 and the 36 of UpgradeStep07Commands2, all in one try. The empty
        /// catch means the first failure silently skips every call after it, including those in
        /// both command methods. UpgradeDatabase then goes on to check step 08.
        /// </summary>
        private static void UpgradeStep07()
        {
            string text = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-304486143 ^ -304574705);
            // Built like every other text2; only the fixed strings differ from step to step.
            string text2 = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1708605948 ^ 1708525562) + text.Substring(0, text.Length - 2).Replace(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-2124971962 - 1142108187) ^ 1027952455), "");
            try
            {
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.bETn46Yls4(zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.ytc5U0PawZfTeFqcaBFN.IAC56oNjAUV7QOe0YqA, text2);
                ValdaLor.Code.Utils.OpenConnection();
                // The full text goes into the first call; the fifteen fixed calls follow in order.
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1823935087 << 2 ^ 1294193062) + text + UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-72159774 ^ -72111124));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(972010205 ^ 971953405));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1310327410 << 3 ^ -1892775180));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(397392513 ^ 397335607));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1230319261 ^ 1230260617));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1145782423 >> 6 ^ 17844856));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(-2135197620)) ^ 2135285878));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1113703781 ^ 1113632107));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(237543304 << 2 ^ 950212182));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1748277752 >> 2 ^ 437014174));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-826751258 ^ -826691680));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(40916523 << 3 ^ 327407814));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(237543304 << 2 ^ 950212568));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(2062102009 << 4 ^ -1366051356));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-854414516 ^ -854343610));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(777911761 - -9115243) ^ 786988976));
                // Runs on the connection this step opened. UpgradeStep07Commands1 neither opens
                // nor closes Db.DbSoft, and its exceptions land in the empty catch below.
                UpgradeStep07Commands1();
                // Runs only after all 31 calls of UpgradeStep07Commands1 have succeeded, since
                // both sit in the same try.
                UpgradeStep07Commands2();
            }
            catch
            {
            }
            finally
            {
                // Closes Db.DbSoft whether the step completed, failed silently, or stopped partway
                // through.
                Db.DbSoft.Close();
            }
        }

        /// <summary>
        /// Thirty-one fixed strings handed to forQy6cNWq in sequence. It assumes the caller has
        /// already called OpenConnection and will close Db.DbSoft afterwards. It has no error
        /// handling of its own, so the first exception ends it and reaches UpgradeStep07's catch.
        /// </summary>
        private static void UpgradeStep07Commands1()
        {
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-790874530 ^ -790804948));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-796439750 >> 4 ^ -49740729));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-285022052 ^ -284976658));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(-1372560330)) ^ 1372514826));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1723319605 >> 6 ^ -26979703));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1559242770 ^ 589829747 ^ -2144947343));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(928553507 ^ 928639309));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1904216637 ^ -1904311869));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1392137271 ^ 1392189625));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(2093694743 ^ 2093632507));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(473446937 ^ 473517943));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-493196704 << 5 ^ 1397504492));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1392137271 ^ 1392189965));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~-1834898174 ^ 1834951737));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(985509143 ^ 985455177));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(777911761 - -9115243) ^ 786981832));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1399545687 ^ 1399465741));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1655537906 ^ 1655502870));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(470301112)) ^ -470368318));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-280787028 ^ -280822364));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(421882246 ^ 421794592));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-102883049 ^ -102802857));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(250288040 ^ 250244098));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(392542568 << 1 ^ 784994020));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-539482123 << 4 ^ -41745430));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-1952996034 - 601124902) ^ 1740785672));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(-1307812228)) ^ 1307761690));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1338190274 << 6 ^ -255127888));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(2031410901 - 1723467362) ^ 307996365));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-1355624293 + 1888212877) ^ 532666232));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(1605875128 + 1993359360) ^ -695825814));
        }

        /// <summary>
        /// Thirty-six fixed calls, run after UpgradeStep07Commands1 inside the same try of
        /// UpgradeStep07 and on the same open connection. It has no try of its own, so a failure
        /// stops the remaining calls here.
        /// </summary>
        private static void UpgradeStep07Commands2()
        {
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-299427235 >> 2 ^ -74955021));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(-1514057073)) ^ 1514089545));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(201090158 ^ 201188736));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1739621113 ^ 1739653175));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-1952996034 - 601124902) ^ 1740814010));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(28852432 ^ 28951704));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(1060743752 + 1275199655) ^ -1959120909));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(2031410901 - 1723467362) ^ 307977615));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1092018282 ^ -1092052676));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-826751258 ^ -826719826));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(-1763026074)) ^ 1762929804));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1338190274 << 6 ^ -255067744));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1046987795 ^ -1046891969));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(626136583 - -1291581500) ^ 1917814001));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~446614902 ^ -446645999));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(626136583 - -1291581500) ^ 1917813447));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-2042562541 ^ -2042530503));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1559242770 ^ 589829747 ^ -2144973731));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-2005886188 ^ -2005854792));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-1355624293 + 1888212877) ^ 532621068));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~446614902 ^ -446644923));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1399545687 ^ 1399508743));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1210544423 ^ -1210507759));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1211625749 ^ 1211523149));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1113703781 ^ 1113609397));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(1788973327)) ^ -1788871515));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(-2064263428)) ^ 2064366580));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-796439750 >> 4 ^ -49682489));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(1605875128 + 1993359360) ^ -695835042));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1486667791 ^ 1486705819));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1802371010 ^ 1802267380));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-72159774 ^ -72124328));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(250288040 ^ 250249708));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(-857573120)) ^ 857477588));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(-2135197620)) ^ 2135232720));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1342649540 << 5 ^ -15142820));
        }

        /// <summary>
        /// Private step: the shared core plus two fixed calls. Its empty catch swallows any
        /// failure, so calls not yet made are skipped without notice and UpgradeDatabase proceeds
        /// to step 07.
        /// </summary>
        private static void UpgradeStep06()
        {
            string text = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1823935087 << 2 ^ 1294103650);
            // Prefix plus text minus its last two characters, with one fixed string removed, as in
            // every step.
            string text2 = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(199907608 - 1441315522) ^ -1241458608) + text.Substring(0, text.Length - 2).Replace(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1383761204 ^ -1383832160), "");
            try
            {
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.bETn46Yls4(zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.ytc5U0PawZfTeFqcaBFN.IAC56oNjAUV7QOe0YqA, text2);
                ValdaLor.Code.Utils.OpenConnection();
                // Full text between a prefix and suffix; only text2 uses the shortened form.
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(343455032 << 3 ^ -1547325918) + text + UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(626136583 - -1291581500) ^ 1917798477));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-167406208 ^ -167495752));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1486667791 ^ 1486709379));
            }
            catch
            {
            }
            finally
            {
                // Closes the connection even when the empty catch absorbed an error.
                Db.DbSoft.Close();
            }
        }

        /// <summary>
        /// Private step. After the shared core and one fixed call, it puts the current local date
        /// and time, as text, into a further call, then makes three more fixed calls. Failures are
        /// swallowed by the empty catch.
        /// </summary>
        private static void UpgradeStep05()
        {
            string text = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(777911761 - -9115243) ^ 786992208);
            // Same text2 construction as the other steps; the removed string and the prefix are
            // this step's own.
            string text2 = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1338190274 << 6 ^ -255117690) + text.Substring(0, text.Length - 2).Replace(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1823935087 << 2 ^ 1294125352), "");
            try
            {
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.bETn46Yls4(zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.ytc5U0PawZfTeFqcaBFN.IAC56oNjAUV7QOe0YqA, text2);
                ValdaLor.Code.Utils.OpenConnection();
                // First call with the full text, as in every step.
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1210544423 ^ -1210545861) + text + UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(1596568642)) ^ -1596518992));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~197485911 ^ -197459242));
                // text3 wraps DateTime.Now, formatted with a fixed format string, between a prefix
                // and a suffix. DateTime.ToString(string) follows the current culture's date
                // settings, including its calendar, so the same moment can give different text on
                // machines with different regional settings. The value is the local time at which
                // this line runs.
                string text3 = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-72159774 ^ -72092678) + DateTime.Now.ToString(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~197485911 ^ -197459892)) + UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(2062102009 << 4 ^ -1366048376);
                // text3 is placed between a fixed prefix and suffix and handed to forQy6cNWq.
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-362984229 ^ -363014187) + text3 + UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1041906418 ^ 1041910368));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1708605948 ^ 1708580238));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(162543098 ^ 162638790));
                // Last of the three fixed calls that follow; if any earlier call threw, none of
                // these runs.
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(-450156614)) ^ 450198162));
            }
            catch
            {
            }
            finally
            {
                // Runs after the empty catch too, so the connection is closed in every case.
                Db.DbSoft.Close();
            }
        }

        /// <summary>
        /// Private step: the shared core plus three fixed calls. Failures are swallowed, so step 05
        /// still gets its check.
        /// </summary>
        private static void UpgradeStep04()
        {
            string text = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(2147043308 ^ 2147016990);
            // Built like every other text2: prefix, shortened text, one fixed string removed.
            string text2 = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(649337657 ^ 649420095) + text.Substring(0, text.Length - 2).Replace(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-619278057 + 1261563758) ^ 642359273), "");
            try
            {
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.bETn46Yls4(zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.ytc5U0PawZfTeFqcaBFN.IAC56oNjAUV7QOe0YqA, text2);
                ValdaLor.Code.Utils.OpenConnection();
                // Full text between a prefix and suffix, followed by the three fixed calls.
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(-1514057073)) ^ 1514056339) + text + UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(470301112)) ^ -470384570));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1559242770 ^ 589829747 ^ -2144967015));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(343455032 << 3 ^ -1547432280));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~269930051 ^ -269969906));
            }
            catch
            {
            }
            finally
            {
                // Closes Db.DbSoft whatever happened in the try.
                Db.DbSoft.Close();
            }
        }

        /// <summary>
        /// Private step with the longest run of calls. Inside one try with an empty catch it makes
        /// the shared core's calls and thirty fixed calls. It then runs UpgradeStep03Commands1 (50
        /// calls), UpgradeStep03Commands2 (10) and UpgradeStep03Commands3 (18), in that order, and
        /// two final calls. After closing the connection it opens it again and runs one more
        /// command directly through OleDbCommand, outside any try.
        /// </summary>
        private static void UpgradeStep03()
        {
            string text = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(649337657 ^ 649442087);
            // Same text2 construction as the other steps.
            string text2 = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1904216637 ^ -1904299067) + text.Substring(0, text.Length - 2).Replace(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~-2131818064 ^ 2131880227), "");
            try
            {
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.bETn46Yls4(zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.ytc5U0PawZfTeFqcaBFN.IAC56oNjAUV7QOe0YqA, text2);
                ValdaLor.Code.Utils.OpenConnection();
                // First of 109 forQy6cNWq calls made inside this try before the final two.
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1046987795 ^ -1046987761) + text + UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-1355624293 + 1888212877) ^ 532672038));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-234761842 ^ -234849858));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1383761204 ^ -1383804340));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-493196704 << 5 ^ 1397548258));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(2031410901 - 1723467362) ^ 307982621));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1310327410 << 3 ^ -1892792952));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1119706080 ^ 1119678868));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1031124722 ^ -1031019580));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(2147043308 ^ 2147020026));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(470301112)) ^ -470390202));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-2145871869 ^ -691010205 ^ 1456025872));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(928553507 ^ 928593645));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-2145871869 ^ -691010205 ^ 1456025622));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1655537906 ^ 1655451378));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(162543098 ^ 162634604));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1720293416 ^ 1720203016));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(626136583 - -1291581500) ^ 1917821433));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-826751258 ^ -826706388));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(250288040 ^ 250259088));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(201090158 ^ 201184752));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1542203987 << 1 ^ -1210456324));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(865083617)) ^ -865178129));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1383761204 ^ -1383806626));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(28852432 ^ 28964088));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(394231522 ^ 394185260));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1145782423 >> 6 ^ 17865488));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-619278057 + 1261563758) ^ 642332211));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(40916523 << 3 ^ 327353864));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-362984229 ^ -363005147));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-1952996034 - 601124902) ^ 1740803488));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(972010205 ^ 971901883));
                // The three command methods run on this open connection in the order 1, 2, 3. A
                // failure in any of them skips the rest, including the two calls after them.
                UpgradeStep03Commands1();
                UpgradeStep03Commands2();
                UpgradeStep03Commands3();
                // Runs only when all 109 calls before it in this try have succeeded.
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1655537906 ^ 1655454422));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(161754432)) ^ -161846876));
            }
            catch
            {
            }
            finally
            {
                // Closes Db.DbSoft before the separate command below reopens it.
                Db.DbSoft.Close();
            }
            // Runs whether or not the try above succeeded, because the catch swallowed any
            // failure. This part has no try, so an exception here reaches UpgradeDatabase and
            // stops steps 04 to 11. In that case the Db.DbSoft.Close below is not reached.
            ValdaLor.Code.Utils.OpenConnection();
            // A fixed string, placed between a prefix and a suffix to form the command text.
            string text3 = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(467810303 << 5 ^ 2085045268);
            // Executed directly with ExecuteNonQuery on Db.DbSoft rather than through forQy6cNWq.
            // The affected-row count it returns is ignored.
            new OleDbCommand(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(397392513 ^ 397393251) + text3 + UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-807699728 ^ -807745888), Db.DbSoft).ExecuteNonQuery();
            // Closes the connection opened just above; reached only when ExecuteNonQuery returned
            // normally.
            Db.DbSoft.Close();
        }

        /// <summary>
        /// Eighteen fixed calls, the third of step 03's command methods. It relies on the
        /// connection opened there and has no error handling of its own.
        /// </summary>
        private static void UpgradeStep03Commands3()
        {
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1348795338 ^ 1348814768));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(1919101810)) ^ -1919063982));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(2147043308 ^ 2147023532));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(397392513 ^ 397281055));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-72159774 ^ -72133658));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(626136583 - -1291581500) ^ 1917825061));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-491027788 << 6 ^ -1360981052));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-285022052 ^ -284993610));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-891324247 ^ -891369695));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-102883049 ^ -102785283));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-493196704 << 5 ^ 1397525588));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(2147043308 ^ 2146994010));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(496197077 - 1071059285) ^ -574780014));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(-857573120)) ^ 857491060));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(-1763026074)) ^ 1762944322));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1823935087 << 2 ^ 1294079098));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-2005886188 ^ -2005837432));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(-1372560330)) ^ 1372477640));
        }

        /// <summary>
        /// Ten fixed calls, run after UpgradeStep03Commands1 and before UpgradeStep03Commands3, on
        /// the same open connection.
        /// </summary>
        private static void UpgradeStep03Commands2()
        {
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1092018282 ^ -1092035338));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(470301112)) ^ -470415878));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-72159774 ^ -72144394));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~197485911 ^ -197435698));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(-1763026074)) ^ 1762943050));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(626136583 - -1291581500) ^ 1917832041));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1210544423 ^ -1210496085));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1720293416 ^ 1720212962));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(2017714843 ^ 2017600649));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1655537906 ^ 1655457408));
        }

        /// <summary>
        /// Fifty fixed calls, the first of step 03's command methods to run. A failure in any call
        /// skips the rest of this method and the other two.
        /// </summary>
        private static void UpgradeStep03Commands1()
        {
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(397392513 ^ 397311043));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1396983271 ^ -1397064399));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(201090158 ^ 201171964));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(611255763 ^ 611238435));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(-2064263428)) ^ 2064376138));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(28852432 ^ 28936300));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-285022052 ^ -285007482));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1720293416 ^ 1720209744));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(-2135197620)) ^ 2135248474));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(421882246 ^ 421831634));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-72159774 ^ -72145072));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(-2135197620)) ^ 2135248020));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(2062102009 << 4 ^ -1366092778));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(1919101810)) ^ -1919082638));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(928553507 ^ 928601665));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-1379972000 + -1240944621) ^ 1673933007));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-744926958 + -1536218338) ^ 2013901070));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(985509143 ^ 985424051));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(-857573120)) ^ 857491726));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1310327410 << 3 ^ -1892802036));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-493196704 << 5 ^ 1397523190));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(199907608 - 1441315522) ^ -1241493214));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1092018282 ^ -1092038544));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(865083617)) ^ -865202361));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(972010205 ^ 971923975));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(1349518857)) ^ -1349637957));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(237543304 << 2 ^ 950251422));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(394231522 ^ 394177742));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(421882246 ^ 421837580));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~-2131818064 ^ 2131829935));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-539482123 << 4 ^ -41702378));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-796439750 >> 4 ^ -49699049));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1399545687 ^ 1399491397));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(1667085288 - -443183811) ^ 2110386907));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(2017714843 ^ 2017605209));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1827379120 ^ 1827291788));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1224953788 ^ -1224907298));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-544801589 << 3 ^ -63556700));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(928553507 ^ 928599105));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-391236510 ^ 1805719359 ^ -2096171549));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-1952996034 - 601124902) ^ 1740825102));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(496197077 - 1071059285) ^ -574776342));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(-1307812228)) ^ 1307735618));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(1788973327)) ^ -1788889361));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1033381340 ^ -1033502118));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-1952996034 - 601124902) ^ 1740828110));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(1919101810)) ^ -1919087194));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1310327410 << 3 ^ -1892796930));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1399545687 ^ 1399490225));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-1413060105 + -176717863) ^ -1589890160));
        }

        /// <summary>
        /// Private step in two phases, each in its own try with an empty catch and a finally that
        /// closes Db.DbSoft. The first phase is the shared core plus nine fixed calls. The second
        /// runs whether or not the first failed. It issues one command per Charge, built from the
        /// charge's ID and carrying the last day of the charge's Persian month as a parameter.
        /// </summary>
        private static void UpgradeStep02()
        {
            string text = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-1379972000 + -1240944621) ^ 1673930479);
            // Same text2 construction as the other steps.
            string text2 = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1629582364 ^ 1629499930) + text.Substring(0, text.Length - 2).Replace(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(392542568 << 1 ^ 785018300), "");
            try
            {
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.bETn46Yls4(zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.ytc5U0PawZfTeFqcaBFN.IAC56oNjAUV7QOe0YqA, text2);
                ValdaLor.Code.Utils.OpenConnection();
                // Full text between a prefix and suffix, then nine fixed calls.
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1721897305 ^ -1721898683) + text + UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(161754432)) ^ -161835826));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(-857573120)) ^ 857497006));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~269930051 ^ -269947546));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(1919101810)) ^ -1919088368));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(-2064263428)) ^ 2064381774));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-2009665276 + -1998149757) ^ 287065679));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1342649540 << 5 ^ -15157046));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(15396186 + -1059967766) ^ -1044579776));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1708605948 ^ 1708564836));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-362984229 ^ -363024951));
            }
            catch
            {
            }
            finally
            {
                // Closes the connection before the second phase starts.
                Db.DbSoft.Close();
            }
            // Second phase. Because the first phase's catch is empty, this runs even when the
            // calls above failed.
            try
            {
                // Charge.GetList is called before OpenConnection, while Db.DbSoft is closed from
                // the finally above.
                List<Charge> list = Charge.GetList();
                // Opened once after the list is loaded, so every command in the loop shares this
                // connection.
                ValdaLor.Code.Utils.OpenConnection();
                // Each Charge's Year and Month are read as Persian calendar values. DateTime
                // stores the converted moment in its own Gregorian form.
                PersianCalendar persianCalendar = new PersianCalendar();
                foreach (Charge item in list)
                {
                    // Builds the first day of the following Persian month: Month + 1 in the same
                    // year for months below 12, or month 1 of the next year for month 12 or any
                    // larger value. Year 1400 with Month 6 gives 1400/7/1, and Month 12 gives
                    // 1401/1/1. Month 0 gives 1400/1/1. A negative Month throws
                    // ArgumentOutOfRangeException, and the empty catch then skips all remaining
                    // charges.
                    DateTime dateTime = ((item.Month < 12) ? new DateTime(item.Year, item.Month + 1, 1, persianCalendar) : new DateTime(item.Year + 1, 1, 1, persianCalendar));
                    // Going back one day gives the last day of the charge's own month. 1400/7/1
                    // minus one day is 1400/6/31, since Persian months 1 to 6 have 31 days. For
                    // month 12 the result is day 29 or 30, depending on whether the year is a leap
                    // year.
                    dateTime = dateTime.AddDays(-1.0);
                    // The command text is a fixed string followed by the charge's ID as text, so
                    // each Charge gets its own command.
                    OleDbCommand oleDbCommand = new OleDbCommand(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(985509143 ^ 985418909) + item.ID.ToString(), Db.DbSoft);
                    // OleDb binds parameters by position, not by name. This value fills the first
                    // placeholder in the command text, whatever name is given.
                    oleDbCommand.Parameters.AddWithValue(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1211625749 ^ 1211503387), dateTime);
                    // A failure on any charge ends the loop. Nothing here wraps the commands in a
                    // transaction, so commands already executed are not undone by this code.
                    oleDbCommand.ExecuteNonQuery();
                }
            }
            catch
            {
            }
            finally
            {
                // Closes the connection however the loop ended.
                Db.DbSoft.Close();
            }
        }

        /// <summary>
        /// Private step, the first to run when selected, with the same two-phase shape as step 02.
        /// The first phase is the shared core plus twelve fixed calls; the second is a per-Charge
        /// loop with a Persian month-end date. Unlike step 02, its command text does not include
        /// the charge's ID.
        /// </summary>
        private static void UpgradeStep01()
        {
            string text = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(611255763 ^ 611248123);
            // Same text2 construction as the other steps.
            string text2 = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(2139167306 ^ 2139118668) + text.Substring(0, text.Length - 2).Replace(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(972010205 ^ 971943345), "");
            try
            {
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.bETn46Yls4(zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.ytc5U0PawZfTeFqcaBFN.IAC56oNjAUV7QOe0YqA, text2);
                ValdaLor.Code.Utils.OpenConnection();
                // Full text between a prefix and suffix, followed by twelve fixed calls.
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(711970666 ^ 711968904) + text + UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1629582364 ^ 1629499922));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1721897305 ^ -1722020707));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-744926958 + -1536218338) ^ 2013896354));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(560122816 ^ 560146728));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-299427235 >> 2 ^ -74963463));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1708605948 ^ 1708565024));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-2145871869 ^ -691010205 ^ 1456044378));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-744938810 ^ -744962478));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1629600689 ^ -1629511341));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1561441340 << 1 ^ -1172140794));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(162543098 ^ 162648102));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-744938810 ^ -744962898));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-(-1763026074)) ^ 1762935376));
            }
            catch
            {
            }
            finally
            {
                // Closes Db.DbSoft before the list is read for the second phase.
                Db.DbSoft.Close();
            }
            // Runs even if the first phase failed, because its catch is empty.
            try
            {
                // Loaded before the connection is opened here, as in step 02.
                List<Charge> list = Charge.GetList();
                ValdaLor.Code.Utils.OpenConnection();
                PersianCalendar persianCalendar = new PersianCalendar();
                foreach (Charge item in list)
                {
                    // Same month-end calculation as step 02. For Year 1399 and Month 11, this
                    // gives 1399/12/1, and the next line turns it into 1399/11/30, because months
                    // 7 to 11 have 30 days.
                    DateTime dateTime = ((item.Month < 12) ? new DateTime(item.Year, item.Month + 1, 1, persianCalendar) : new DateTime(item.Year + 1, 1, 1, persianCalendar));
                    dateTime = dateTime.AddDays(-1.0);
                    // The command text is the same on every iteration; only the date parameter
                    // changes from one charge to the next. Charges are processed in the order
                    // GetList returned them.
                    OleDbCommand oleDbCommand = new OleDbCommand(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-1355624293 + 1888212877) ^ 532631298), Db.DbSoft);
                    // Bound by position, since OleDb ignores parameter names; it fills the first
                    // placeholder in the fixed command text.
                    oleDbCommand.Parameters.AddWithValue(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(1667085288 - -443183811) ^ 2110375077), dateTime);
                    // An exception on any charge ends the loop through the empty catch, and the
                    // remaining charges get no command.
                    oleDbCommand.ExecuteNonQuery();
                }
            }
            catch
            {
            }
            finally
            {
                // Closes Db.DbSoft after the loop, whether it completed or stopped early.
                Db.DbSoft.Close();
            }
        }
    }
}
