using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace u8PWrgOYbxOGZ26TnWs
{
    // The activation form's strings under their obfuscated names; the texts are in GalsaVia/Strings/ActivationResources.tsv.
    internal static class Resources
    {
        private static readonly Dictionary<string, string> Table = Load();

        private static string Get(string name)
        {
            string text;
            if (!Table.TryGetValue(name, out text))
                throw new KeyNotFoundException("ActivationResources: no string for " + name);
            return text;
        }

        private static Dictionary<string, string> Load()
        {
            var table = new Dictionary<string, string>();
            using (var reader = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream("Strings.ActivationResources.tsv")))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    int tab = line.IndexOf('\t');
                    if (tab > 0)
                        table[line.Substring(0, tab)] = Unescape(line.Substring(tab + 1));
                }
            }
            return table;
        }

        private static string Unescape(string s)
        {
            var sb = new System.Text.StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] == '\\' && i + 1 < s.Length)
                {
                    char c = s[++i];
                    sb.Append(c == 'n' ? '\n' : c == 't' ? '\t' : c);
                }
                else
                    sb.Append(s[i]);
            }
            return sb.ToString();
        }

        internal static string VkJPl08EnnBKrF2AbmK { get { return Get("VkJPl08EnnBKrF2AbmK"); } }
        internal static string VkJPl0HI5YTn94sGrn6M { get { return Get("VkJPl0HI5YTn94sGrn6M"); } }
        internal static string VkJPl0TaWCmEyE6ivXx { get { return Get("VkJPl0TaWCmEyE6ivXx"); } }
        internal static string VkJPl0ZJBajSoThd0fE { get { return Get("VkJPl0ZJBajSoThd0fE"); } }
        internal static string VkJPl0cWvMeNqE75n4k { get { return Get("VkJPl0cWvMeNqE75n4k"); } }
        internal static string VkJPl1DmJFMLaFFwg0z { get { return Get("VkJPl1DmJFMLaFFwg0z"); } }
        internal static string VkJPl1e3xUWC2e9uLyL { get { return Get("VkJPl1e3xUWC2e9uLyL"); } }
        internal static string VkJPl1fn8zKdwVuvAxq { get { return Get("VkJPl1fn8zKdwVuvAxq"); } }
        internal static string VkJPl1s6DSQkREBphcQ { get { return Get("VkJPl1s6DSQkREBphcQ"); } }
        internal static string VkJPl21DEwqtRaZKwZz { get { return Get("VkJPl21DEwqtRaZKwZz"); } }
        internal static string VkJPl2HIOIWw9zbb2cA { get { return Get("VkJPl2HIOIWw9zbb2cA"); } }
        internal static string VkJPl2JIqKiUwVLB61p { get { return Get("VkJPl2JIqKiUwVLB61p"); } }
        internal static string VkJPl2StSX3mLmjEU88 { get { return Get("VkJPl2StSX3mLmjEU88"); } }
        internal static string VkJPl2ka4GLwuV2Ky4C { get { return Get("VkJPl2ka4GLwuV2Ky4C"); } }
        internal static string VkJPl2osPhlIGKcHTwy { get { return Get("VkJPl2osPhlIGKcHTwy"); } }
        internal static string VkJPl2ulQhFbnojk5jR { get { return Get("VkJPl2ulQhFbnojk5jR"); } }
        internal static string VkJPl3F1hAprtVoCC4b { get { return Get("VkJPl3F1hAprtVoCC4b"); } }
        internal static string VkJPl3P8g7L3r4rOMSD { get { return Get("VkJPl3P8g7L3r4rOMSD"); } }
        internal static string VkJPl3dyx96IwshSm1b { get { return Get("VkJPl3dyx96IwshSm1b"); } }
        internal static string VkJPl4375RcFXql9FzC { get { return Get("VkJPl4375RcFXql9FzC"); } }
        internal static string VkJPl4VCZacxzkbsVl5 { get { return Get("VkJPl4VCZacxzkbsVl5"); } }
        internal static string VkJPl4e12ZWWPtQrEro6 { get { return Get("VkJPl4e12ZWWPtQrEro6"); } }
        internal static string VkJPl4f2mdheOBc9fI2 { get { return Get("VkJPl4f2mdheOBc9fI2"); } }
        internal static string VkJPl4hfJlYOhOzdeRo { get { return Get("VkJPl4hfJlYOhOzdeRo"); } }
        internal static string VkJPl57dEjkdzvMOpyj { get { return Get("VkJPl57dEjkdzvMOpyj"); } }
        internal static string VkJPl5UTevOlcRNQKiE { get { return Get("VkJPl5UTevOlcRNQKiE"); } }
        internal static string VkJPl5ok9H4EsPjNE7X { get { return Get("VkJPl5ok9H4EsPjNE7X"); } }
        internal static string VkJPl6C23eRIZbKEmfD { get { return Get("VkJPl6C23eRIZbKEmfD"); } }
        internal static string VkJPl6QJJo7e8SRl1c3 { get { return Get("VkJPl6QJJo7e8SRl1c3"); } }
        internal static string VkJPl6u3tJzDS9ryTI8 { get { return Get("VkJPl6u3tJzDS9ryTI8"); } }
        internal static string VkJPl7e49sEAEq9bK1V { get { return Get("VkJPl7e49sEAEq9bK1V"); } }
        internal static string VkJPl89G4vhxH2N4o4R { get { return Get("VkJPl89G4vhxH2N4o4R"); } }
        internal static string VkJPl8MXt5GmAyzx8XW { get { return Get("VkJPl8MXt5GmAyzx8XW"); } }
        internal static string VkJPl8hbuwMMzIpktEV { get { return Get("VkJPl8hbuwMMzIpktEV"); } }
        internal static string VkJPl8lzL887EReYEOb { get { return Get("VkJPl8lzL887EReYEOb"); } }
        internal static string VkJPl8wYVKKkMjHc77B { get { return Get("VkJPl8wYVKKkMjHc77B"); } }
        internal static string VkJPl93P5SKlvPPPMRu { get { return Get("VkJPl93P5SKlvPPPMRu"); } }
        internal static string VkJPl9CdxHMCgcdK9Rv { get { return Get("VkJPl9CdxHMCgcdK9Rv"); } }
        internal static string VkJPl9Kfb3mLI0cmCo2 { get { return Get("VkJPl9Kfb3mLI0cmCo2"); } }
        internal static string VkJPl9YFiX6j2cmzRZX { get { return Get("VkJPl9YFiX6j2cmzRZX"); } }
        internal static string VkJPl9p9XmHsLXYDPCN { get { return Get("VkJPl9p9XmHsLXYDPCN"); } }
        internal static string VkJPl9xkmzu1Su56ZxD { get { return Get("VkJPl9xkmzu1Su56ZxD"); } }
        internal static string VkJPlA2GfZbiok5EQZp { get { return Get("VkJPlA2GfZbiok5EQZp"); } }
        internal static string VkJPlAFyPbSs9VR45iI { get { return Get("VkJPlAFyPbSs9VR45iI"); } }
        internal static string VkJPlAUAAGB0Y9E9Vr3 { get { return Get("VkJPlAUAAGB0Y9E9Vr3"); } }
        internal static string VkJPlAgnhaInUtHlC9b { get { return Get("VkJPlAgnhaInUtHlC9b"); } }
        internal static string VkJPlAnz8qk1dFsp2D8 { get { return Get("VkJPlAnz8qk1dFsp2D8"); } }
        internal static string VkJPlBL1DabaQgCjYMV { get { return Get("VkJPlBL1DabaQgCjYMV"); } }
        internal static string VkJPlC3lSSd8yfo3PgU0 { get { return Get("VkJPlC3lSSd8yfo3PgU0"); } }
        internal static string VkJPlC7PDb4Vx4Pe1f1 { get { return Get("VkJPlC7PDb4Vx4Pe1f1"); } }
        internal static string VkJPlC7xxZweIN0QYqU { get { return Get("VkJPlC7xxZweIN0QYqU"); } }
        internal static string VkJPlCElGCq4EzAXUxL { get { return Get("VkJPlCElGCq4EzAXUxL"); } }
        internal static string VkJPlCKwHplndkR6KvG { get { return Get("VkJPlCKwHplndkR6KvG"); } }
        internal static string VkJPlCPnuzINlJ3Eokl { get { return Get("VkJPlCPnuzINlJ3Eokl"); } }
        internal static string VkJPlCT1cSe7jAZRpF3E { get { return Get("VkJPlCT1cSe7jAZRpF3E"); } }
        internal static string VkJPlCX3UtUGjIoChrf { get { return Get("VkJPlCX3UtUGjIoChrf"); } }
        internal static string VkJPlCpc1GoAS6jDE7h { get { return Get("VkJPlCpc1GoAS6jDE7h"); } }
        internal static string VkJPlCrg2sZPMBolhLm { get { return Get("VkJPlCrg2sZPMBolhLm"); } }
        internal static string VkJPlD5xleteTBuqJL3 { get { return Get("VkJPlD5xleteTBuqJL3"); } }
        internal static string VkJPlD7K85DgWLzKsZX { get { return Get("VkJPlD7K85DgWLzKsZX"); } }
        internal static string VkJPlDw7OZ57Iv9DrtC { get { return Get("VkJPlDw7OZ57Iv9DrtC"); } }
        internal static string VkJPlE0aJKQgJKIhWG9 { get { return Get("VkJPlE0aJKQgJKIhWG9"); } }
        internal static string VkJPlE4Kd6YVW5qCC5K { get { return Get("VkJPlE4Kd6YVW5qCC5K"); } }
        internal static string VkJPlE4foZK4aH2V68z { get { return Get("VkJPlE4foZK4aH2V68z"); } }
        internal static string VkJPlEDk3wpzNUYOLWj { get { return Get("VkJPlEDk3wpzNUYOLWj"); } }
        internal static string VkJPlESYe8hbYM6PWU1 { get { return Get("VkJPlESYe8hbYM6PWU1"); } }
        internal static string VkJPlEfI14IUYKXNoNe { get { return Get("VkJPlEfI14IUYKXNoNe"); } }
        internal static string VkJPlEqo8g3ukBGTePP { get { return Get("VkJPlEqo8g3ukBGTePP"); } }
        internal static string VkJPlEvhyptsbDOkBs8 { get { return Get("VkJPlEvhyptsbDOkBs8"); } }
        internal static string VkJPlF8lJgMSPn3WGnI { get { return Get("VkJPlF8lJgMSPn3WGnI"); } }
        internal static string VkJPlFAuuj439l2Q65w { get { return Get("VkJPlFAuuj439l2Q65w"); } }
        internal static string VkJPlFREt2y0TThQdWc { get { return Get("VkJPlFREt2y0TThQdWc"); } }
        internal static string VkJPlFga1wQwunFCrkx { get { return Get("VkJPlFga1wQwunFCrkx"); } }
        internal static string VkJPlFgeTL8H96BzuPd { get { return Get("VkJPlFgeTL8H96BzuPd"); } }
        internal static string VkJPlFoA9wvZ6CtPjzO { get { return Get("VkJPlFoA9wvZ6CtPjzO"); } }
        internal static string VkJPlFyround6P1ZlK5O { get { return Get("VkJPlFyround6P1ZlK5O"); } }
        internal static string VkJPlG8e3oKq8KArGwW { get { return Get("VkJPlG8e3oKq8KArGwW"); } }
        internal static string VkJPlGgvMAeKHapqlHM { get { return Get("VkJPlGgvMAeKHapqlHM"); } }
        internal static string VkJPlGyvqk2eYtSRuLi { get { return Get("VkJPlGyvqk2eYtSRuLi"); } }
        internal static string VkJPlH8Uyeh8Lp3UJle { get { return Get("VkJPlH8Uyeh8Lp3UJle"); } }
        internal static string VkJPlHM3zduBKiqlrsP { get { return Get("VkJPlHM3zduBKiqlrsP"); } }
        internal static string VkJPlHa9bUwS02cobB5 { get { return Get("VkJPlHa9bUwS02cobB5"); } }
        internal static string VkJPlHfQwIS86E54wJI { get { return Get("VkJPlHfQwIS86E54wJI"); } }
        internal static string VkJPlI2sqnffMaeIlrc { get { return Get("VkJPlI2sqnffMaeIlrc"); } }
        internal static string VkJPlILMPWcbstO9oPk { get { return Get("VkJPlILMPWcbstO9oPk"); } }
        internal static string VkJPlIowz7xhT8NRCtj { get { return Get("VkJPlIowz7xhT8NRCtj"); } }
        internal static string VkJPlIu3xUFnUWONxWQ { get { return Get("VkJPlIu3xUFnUWONxWQ"); } }
        internal static string VkJPlJ3eiSX8inPaFB7 { get { return Get("VkJPlJ3eiSX8inPaFB7"); } }
        internal static string VkJPlJITOMCqrHJ9FqA { get { return Get("VkJPlJITOMCqrHJ9FqA"); } }
        internal static string VkJPlK7DaAEIiMXcQPea { get { return Get("VkJPlK7DaAEIiMXcQPea"); } }
        internal static string VkJPlKdGsHtPlwNHCh0 { get { return Get("VkJPlKdGsHtPlwNHCh0"); } }
        internal static string VkJPlKgjau3gyWofk5L { get { return Get("VkJPlKgjau3gyWofk5L"); } }
        internal static string VkJPlKgzL16i9bwXMGB { get { return Get("VkJPlKgzL16i9bwXMGB"); } }
        internal static string VkJPlKhpxgmiaawIpsY { get { return Get("VkJPlKhpxgmiaawIpsY"); } }
        internal static string VkJPlKqE3S65HXI13LJ { get { return Get("VkJPlKqE3S65HXI13LJ"); } }
        internal static string VkJPlKv9Akq9Ro8IjDm { get { return Get("VkJPlKv9Akq9Ro8IjDm"); } }
        internal static string VkJPlKx3Ky9qX28N24j { get { return Get("VkJPlKx3Ky9qX28N24j"); } }
        internal static string VkJPlLCMmMi6NwlheC5 { get { return Get("VkJPlLCMmMi6NwlheC5"); } }
        internal static string VkJPlLFDROoPBtnb8be { get { return Get("VkJPlLFDROoPBtnb8be"); } }
        internal static string VkJPlLZbJMFzXrmVe5e { get { return Get("VkJPlLZbJMFzXrmVe5e"); } }
        internal static string VkJPlLf7g2dQcfHLTtq { get { return Get("VkJPlLf7g2dQcfHLTtq"); } }
        internal static string VkJPlLjhR3xk8wb8d63 { get { return Get("VkJPlLjhR3xk8wb8d63"); } }
        internal static string VkJPlLrO9iMtuiJsjGO { get { return Get("VkJPlLrO9iMtuiJsjGO"); } }
        internal static string VkJPlLsdzxcuPOEkBD2 { get { return Get("VkJPlLsdzxcuPOEkBD2"); } }
        internal static string VkJPlLttJxc8TdpJZDLw { get { return Get("VkJPlLttJxc8TdpJZDLw"); } }
        internal static string VkJPlMNLOtvb2sdfshM { get { return Get("VkJPlMNLOtvb2sdfshM"); } }
        internal static string VkJPlMQscK5ONZtAaev { get { return Get("VkJPlMQscK5ONZtAaev"); } }
        internal static string VkJPlMXJyfAdRgmAQSs { get { return Get("VkJPlMXJyfAdRgmAQSs"); } }
        internal static string VkJPlMZDPAj7X2Y9gF8 { get { return Get("VkJPlMZDPAj7X2Y9gF8"); } }
        internal static string VkJPlMt4yLSyFSovGSS { get { return Get("VkJPlMt4yLSyFSovGSS"); } }
        internal static string VkJPlMuD9FUsQQ0c2TD { get { return Get("VkJPlMuD9FUsQQ0c2TD"); } }
        internal static string VkJPlN50x8ZDMma7KR3k { get { return Get("VkJPlN50x8ZDMma7KR3k"); } }
        internal static string VkJPlN8QuHCUnm0V9xS { get { return Get("VkJPlN8QuHCUnm0V9xS"); } }
        internal static string VkJPlNConX9QCZLmLLEx { get { return Get("VkJPlNConX9QCZLmLLEx"); } }
        internal static string VkJPlNHeTb9bHE7Abk1 { get { return Get("VkJPlNHeTb9bHE7Abk1"); } }
        internal static string VkJPlNVy2vVp1u3BFgz { get { return Get("VkJPlNVy2vVp1u3BFgz"); } }
        internal static string VkJPlNosYcBTLcyk9ZJ { get { return Get("VkJPlNosYcBTLcyk9ZJ"); } }
        internal static string VkJPlNySG6uEDDlsZFX { get { return Get("VkJPlNySG6uEDDlsZFX"); } }
        internal static string VkJPlO7FrpR8a9GBJ2z { get { return Get("VkJPlO7FrpR8a9GBJ2z"); } }
        internal static string VkJPlOE4Z2nGK9Gvk4I { get { return Get("VkJPlOE4Z2nGK9Gvk4I"); } }
        internal static string VkJPlOOBCm1rHwo72hH { get { return Get("VkJPlOOBCm1rHwo72hH"); } }
        internal static string VkJPlOT0iOTCFwL68q7 { get { return Get("VkJPlOT0iOTCFwL68q7"); } }
        internal static string VkJPlOstolObWPLNHdi { get { return Get("VkJPlOstolObWPLNHdi"); } }
        internal static string VkJPlOxa8Q0gwvbvI25 { get { return Get("VkJPlOxa8Q0gwvbvI25"); } }
        internal static string VkJPlPBun9SOuXSdhLK9 { get { return Get("VkJPlPBun9SOuXSdhLK9"); } }
        internal static string VkJPlPDMS0yLPOSSvYN { get { return Get("VkJPlPDMS0yLPOSSvYN"); } }
        internal static string VkJPlPNytHFK3kTK1SP4 { get { return Get("VkJPlPNytHFK3kTK1SP4"); } }
        internal static string VkJPlPQ3PCSvtg7aFRaP { get { return Get("VkJPlPQ3PCSvtg7aFRaP"); } }
        internal static string VkJPlPXqgSlaYxMDkFU { get { return Get("VkJPlPXqgSlaYxMDkFU"); } }
        internal static string VkJPlPgj4pBjcmokb3I { get { return Get("VkJPlPgj4pBjcmokb3I"); } }
        internal static string VkJPlPn2QJxkhtm7ECm5 { get { return Get("VkJPlPn2QJxkhtm7ECm5"); } }
        internal static string VkJPlPrdOEvDqIyoITT { get { return Get("VkJPlPrdOEvDqIyoITT"); } }
        internal static string VkJPlQFU2Vrq5ltyp0E { get { return Get("VkJPlQFU2Vrq5ltyp0E"); } }
        internal static string VkJPlQtAY7eNhJ2H2Xy { get { return Get("VkJPlQtAY7eNhJ2H2Xy"); } }
        internal static string VkJPlQuR6FGdBYwXtTA { get { return Get("VkJPlQuR6FGdBYwXtTA"); } }
        internal static string VkJPlRG8Xj04si6ScvG { get { return Get("VkJPlRG8Xj04si6ScvG"); } }
        internal static string VkJPlRPdGBU43ax4QY7 { get { return Get("VkJPlRPdGBU43ax4QY7"); } }
        internal static string VkJPlRZDI2F2Vj94YIH { get { return Get("VkJPlRZDI2F2Vj94YIH"); } }
        internal static string VkJPlRnXriuBL0xsZ20C { get { return Get("VkJPlRnXriuBL0xsZ20C"); } }
        internal static string VkJPlRnmqDJj3NcBawe { get { return Get("VkJPlRnmqDJj3NcBawe"); } }
        internal static string VkJPlSL2YJ9rrfcKeiP { get { return Get("VkJPlSL2YJ9rrfcKeiP"); } }
        internal static string VkJPlSPzT8qNuJkVnwN { get { return Get("VkJPlSPzT8qNuJkVnwN"); } }
        internal static string VkJPlSiKrJChcUD4XLb { get { return Get("VkJPlSiKrJChcUD4XLb"); } }
        internal static string VkJPlSirLVbLQjqVpGh { get { return Get("VkJPlSirLVbLQjqVpGh"); } }
        internal static string VkJPlSpe7UOYNE4FVGS { get { return Get("VkJPlSpe7UOYNE4FVGS"); } }
        internal static string VkJPlSt9y7ySB2X2bzh { get { return Get("VkJPlSt9y7ySB2X2bzh"); } }
        internal static string VkJPlT7xm89ei8JVoce { get { return Get("VkJPlT7xm89ei8JVoce"); } }
        internal static string VkJPlTUlPgss61XakQ1c { get { return Get("VkJPlTUlPgss61XakQ1c"); } }
        internal static string VkJPlTmIwUg4eEuM26w { get { return Get("VkJPlTmIwUg4eEuM26w"); } }
        internal static string VkJPlTq72iFO6jw6ziy { get { return Get("VkJPlTq72iFO6jw6ziy"); } }
        internal static string VkJPlTta52cOncobtEN { get { return Get("VkJPlTta52cOncobtEN"); } }
        internal static string VkJPlTxasgIYDl1uihS { get { return Get("VkJPlTxasgIYDl1uihS"); } }
        internal static string VkJPlU0OimvwTnQN55N { get { return Get("VkJPlU0OimvwTnQN55N"); } }
        internal static string VkJPlU3dOj30x96uiUm { get { return Get("VkJPlU3dOj30x96uiUm"); } }
        internal static string VkJPlU5qjFNiHmjEXdd { get { return Get("VkJPlU5qjFNiHmjEXdd"); } }
        internal static string VkJPlUSRnaYadQLWd3Y { get { return Get("VkJPlUSRnaYadQLWd3Y"); } }
        internal static string VkJPlUXKHvpk9P4V5RI { get { return Get("VkJPlUXKHvpk9P4V5RI"); } }
        internal static string VkJPlUb0oNJtVkkFJcP { get { return Get("VkJPlUb0oNJtVkkFJcP"); } }
        internal static string VkJPlUfNWieddtIgYkJ { get { return Get("VkJPlUfNWieddtIgYkJ"); } }
        internal static string VkJPlUmT3vsVIyERZb4 { get { return Get("VkJPlUmT3vsVIyERZb4"); } }
        internal static string VkJPlVFMzNetPU1RTmq { get { return Get("VkJPlVFMzNetPU1RTmq"); } }
        internal static string VkJPlVUwRjkWmTOAMhs { get { return Get("VkJPlVUwRjkWmTOAMhs"); } }
        internal static string VkJPlVihCoSZUYnJ1WR { get { return Get("VkJPlVihCoSZUYnJ1WR"); } }
        internal static string VkJPlVwjq3FEPmjV1Oz { get { return Get("VkJPlVwjq3FEPmjV1Oz"); } }
        internal static string VkJPlW61SNh373prPRE { get { return Get("VkJPlW61SNh373prPRE"); } }
        internal static string VkJPlWDNWSO9Y8yeTTp { get { return Get("VkJPlWDNWSO9Y8yeTTp"); } }
        internal static string VkJPlWGYV9jEPaaFCQY { get { return Get("VkJPlWGYV9jEPaaFCQY"); } }
        internal static string VkJPlWLbFM4FFyYMjgE { get { return Get("VkJPlWLbFM4FFyYMjgE"); } }
        internal static string VkJPlWPTOT1UxwYzmAQ { get { return Get("VkJPlWPTOT1UxwYzmAQ"); } }
        internal static string VkJPlWr9PxiSDLCswXf { get { return Get("VkJPlWr9PxiSDLCswXf"); } }
        internal static string VkJPlXCJqYMP5G6Wzhz { get { return Get("VkJPlXCJqYMP5G6Wzhz"); } }
        internal static string VkJPlXGaDwGNmIVXpUR { get { return Get("VkJPlXGaDwGNmIVXpUR"); } }
        internal static string VkJPlXImnXbyyN1KbXM { get { return Get("VkJPlXImnXbyyN1KbXM"); } }
        internal static string VkJPlXKGDVZGfXS2sKq { get { return Get("VkJPlXKGDVZGfXS2sKq"); } }
        internal static string VkJPlXPEoaC3gZKhEBn { get { return Get("VkJPlXPEoaC3gZKhEBn"); } }
        internal static string VkJPlXR2HwofgshRUEs { get { return Get("VkJPlXR2HwofgshRUEs"); } }
        internal static string VkJPlXtkJVhxhc3xGFS { get { return Get("VkJPlXtkJVhxhc3xGFS"); } }
        internal static string VkJPlY53Q9G8gFNERCfI { get { return Get("VkJPlY53Q9G8gFNERCfI"); } }
        internal static string VkJPlYBCThoiNaduqMy { get { return Get("VkJPlYBCThoiNaduqMy"); } }
        internal static string VkJPlYDSRTnJUPZoM43 { get { return Get("VkJPlYDSRTnJUPZoM43"); } }
        internal static string VkJPlYWNMo07RxC2EFo { get { return Get("VkJPlYWNMo07RxC2EFo"); } }
        internal static string VkJPlYliCGSVLvBN2Eic { get { return Get("VkJPlYliCGSVLvBN2Eic"); } }
        internal static string VkJPlYvcVN2OjDWslRF3 { get { return Get("VkJPlYvcVN2OjDWslRF3"); } }
        internal static string VkJPlZFMPEByg82KsEN { get { return Get("VkJPlZFMPEByg82KsEN"); } }
        internal static string VkJPlZG3HZS6VYhP4I4 { get { return Get("VkJPlZG3HZS6VYhP4I4"); } }
        internal static string VkJPlZWKMlI6Xj70Bdx { get { return Get("VkJPlZWKMlI6Xj70Bdx"); } }
        internal static string VkJPlZnLfYcejAWho9z { get { return Get("VkJPlZnLfYcejAWho9z"); } }
        internal static string VkJPlZuTEke5aANVrfW { get { return Get("VkJPlZuTEke5aANVrfW"); } }
        internal static string VkJPlZwifJgbFfi8Ys9v { get { return Get("VkJPlZwifJgbFfi8Ys9v"); } }
        internal static string VkJPlaBRJVymfVQWBbx0 { get { return Get("VkJPlaBRJVymfVQWBbx0"); } }
        internal static string VkJPlaBy3afW3213Ow7 { get { return Get("VkJPlaBy3afW3213Ow7"); } }
        internal static string VkJPlaNE5baXpF9E8dI { get { return Get("VkJPlaNE5baXpF9E8dI"); } }
        internal static string VkJPlaW05CVdBS1XZ8p { get { return Get("VkJPlaW05CVdBS1XZ8p"); } }
        internal static string VkJPlauNsL6ME4CK14r { get { return Get("VkJPlauNsL6ME4CK14r"); } }
        internal static string VkJPlazHiZm7xsuE2g6 { get { return Get("VkJPlazHiZm7xsuE2g6"); } }
        internal static string VkJPlazV8iPxFbYA6rJ0 { get { return Get("VkJPlazV8iPxFbYA6rJ0"); } }
        internal static string VkJPlbD5GdTwR2ptO8U { get { return Get("VkJPlbD5GdTwR2ptO8U"); } }
        internal static string VkJPlbLhEKlgnoFazRx { get { return Get("VkJPlbLhEKlgnoFazRx"); } }
        internal static string VkJPlbT5Qy8hAyt60eK { get { return Get("VkJPlbT5Qy8hAyt60eK"); } }
        internal static string VkJPlbcZ2nqhudZh0E5 { get { return Get("VkJPlbcZ2nqhudZh0E5"); } }
        internal static string VkJPlbfl8w35rOXDX37 { get { return Get("VkJPlbfl8w35rOXDX37"); } }
        internal static string VkJPlbjjbQAWGWErWny { get { return Get("VkJPlbjjbQAWGWErWny"); } }
        internal static string VkJPlbm2ODp4pDsaOcl { get { return Get("VkJPlbm2ODp4pDsaOcl"); } }
        internal static string VkJPlbuqvAckL3WYqT7 { get { return Get("VkJPlbuqvAckL3WYqT7"); } }
        internal static string VkJPlc8VhVeBOh4CMK4 { get { return Get("VkJPlc8VhVeBOh4CMK4"); } }
        internal static string VkJPlcFLr9J4VNtCPse { get { return Get("VkJPlcFLr9J4VNtCPse"); } }
        internal static string VkJPlcFlsEfoxvjO4Kv { get { return Get("VkJPlcFlsEfoxvjO4Kv"); } }
        internal static string VkJPlcJFRad1eYNusqv { get { return Get("VkJPlcJFRad1eYNusqv"); } }
        internal static string VkJPlcKm4pUndClcfpM { get { return Get("VkJPlcKm4pUndClcfpM"); } }
        internal static string VkJPlcL9TbpPM85yfd8 { get { return Get("VkJPlcL9TbpPM85yfd8"); } }
        internal static string VkJPlcNTKFNw3pewdfv { get { return Get("VkJPlcNTKFNw3pewdfv"); } }
        internal static string VkJPlcTlnFCCcdKUgbi { get { return Get("VkJPlcTlnFCCcdKUgbi"); } }
        internal static string VkJPlckuHeEYf6ehD5Y3 { get { return Get("VkJPlckuHeEYf6ehD5Y3"); } }
        internal static string VkJPlcrp4e9iCqxmlzgn { get { return Get("VkJPlcrp4e9iCqxmlzgn"); } }
        internal static string VkJPlcu2AQCfLFZIjuKF { get { return Get("VkJPlcu2AQCfLFZIjuKF"); } }
        internal static string VkJPlcu3JMl0NTM828b { get { return Get("VkJPlcu3JMl0NTM828b"); } }
        internal static string VkJPlcwCFY44nquTcGi { get { return Get("VkJPlcwCFY44nquTcGi"); } }
        internal static string VkJPldA3YsAVXIalVRg { get { return Get("VkJPldA3YsAVXIalVRg"); } }
        internal static string VkJPldKBBMYuqieqzLG { get { return Get("VkJPldKBBMYuqieqzLG"); } }
        internal static string VkJPldLg2ig6bijN0NW { get { return Get("VkJPldLg2ig6bijN0NW"); } }
        internal static string VkJPldjQF7JMi3rzIKNe { get { return Get("VkJPldjQF7JMi3rzIKNe"); } }
        internal static string VkJPldlp5M0QPtw7YEr { get { return Get("VkJPldlp5M0QPtw7YEr"); } }
        internal static string VkJPldrcc4Zp5P5zIAy { get { return Get("VkJPldrcc4Zp5P5zIAy"); } }
        internal static string VkJPldsSf90QwFli1EY { get { return Get("VkJPldsSf90QwFli1EY"); } }
        internal static string VkJPleHv0VGiXeH7QJs { get { return Get("VkJPleHv0VGiXeH7QJs"); } }
        internal static string VkJPleNodbS5G2wUsJox { get { return Get("VkJPleNodbS5G2wUsJox"); } }
        internal static string VkJPleRIe6MQ9tG2Lux { get { return Get("VkJPleRIe6MQ9tG2Lux"); } }
        internal static string VkJPlec3UrOINWH1lEY { get { return Get("VkJPlec3UrOINWH1lEY"); } }
        internal static string VkJPlesP4UJ2dnKqMo { get { return Get("VkJPlesP4UJ2dnKqMo"); } }
        internal static string VkJPlf9KbqVM2XChEjw { get { return Get("VkJPlf9KbqVM2XChEjw"); } }
        internal static string VkJPlf9Nq4GM5j4FpwuV { get { return Get("VkJPlf9Nq4GM5j4FpwuV"); } }
        internal static string VkJPlfTNdHB6B3VPMrH { get { return Get("VkJPlfTNdHB6B3VPMrH"); } }
        internal static string VkJPlfegTsqK4IZ9IMM { get { return Get("VkJPlfegTsqK4IZ9IMM"); } }
        internal static string VkJPlfpjYdu6J2eag7l { get { return Get("VkJPlfpjYdu6J2eag7l"); } }
        internal static string VkJPlgAgdcAgmY7Q6H6r { get { return Get("VkJPlgAgdcAgmY7Q6H6r"); } }
        internal static string VkJPlgKYc8ujzf0CDio { get { return Get("VkJPlgKYc8ujzf0CDio"); } }
        internal static string VkJPlgWR0mDce1ZJ2gf { get { return Get("VkJPlgWR0mDce1ZJ2gf"); } }
        internal static string VkJPlghYfqanCFNrcP0 { get { return Get("VkJPlghYfqanCFNrcP0"); } }
        internal static string VkJPlgrxQf7cRJVRNfb { get { return Get("VkJPlgrxQf7cRJVRNfb"); } }
        internal static string VkJPlgtsLnesV89eDJt { get { return Get("VkJPlgtsLnesV89eDJt"); } }
        internal static string VkJPlhBT9XR8xDmfQjO { get { return Get("VkJPlhBT9XR8xDmfQjO"); } }
        internal static string VkJPlhCCJhqbMDO5BrZu { get { return Get("VkJPlhCCJhqbMDO5BrZu"); } }
        internal static string VkJPliGgAXflNynQSBy { get { return Get("VkJPliGgAXflNynQSBy"); } }
        internal static string VkJPliHHHZRLVriu04a { get { return Get("VkJPliHHHZRLVriu04a"); } }
        internal static string VkJPligsQktOeZIsZtKU { get { return Get("VkJPligsQktOeZIsZtKU"); } }
        internal static string VkJPljAJilEtCefYSrg { get { return Get("VkJPljAJilEtCefYSrg"); } }
        internal static string VkJPljL4iKGZ5Mvc98g { get { return Get("VkJPljL4iKGZ5Mvc98g"); } }
        internal static string VkJPljNTODBYh85urKW { get { return Get("VkJPljNTODBYh85urKW"); } }
        internal static string VkJPljfwqCK6lVmg0UA { get { return Get("VkJPljfwqCK6lVmg0UA"); } }
        internal static string VkJPlk45EaMJzEkwK0yq { get { return Get("VkJPlk45EaMJzEkwK0yq"); } }
        internal static string VkJPlkjFLZyEWtFRFTA { get { return Get("VkJPlkjFLZyEWtFRFTA"); } }
        internal static string VkJPll7BhLd3wIqHAFW { get { return Get("VkJPll7BhLd3wIqHAFW"); } }
        internal static string VkJPllPBcSBmUeVB2V1 { get { return Get("VkJPllPBcSBmUeVB2V1"); } }
        internal static string VkJPllmkWoh8rJpoKqP { get { return Get("VkJPllmkWoh8rJpoKqP"); } }
        internal static string VkJPllwdc2dJwtQAQuX { get { return Get("VkJPllwdc2dJwtQAQuX"); } }
        internal static string VkJPlm9ggzEZlIka5we { get { return Get("VkJPlm9ggzEZlIka5we"); } }
        internal static string VkJPlmGNYqqQT9IkfuMv { get { return Get("VkJPlmGNYqqQT9IkfuMv"); } }
        internal static string VkJPlmR6ib6KgTSxiFA { get { return Get("VkJPlmR6ib6KgTSxiFA"); } }
        internal static string VkJPlmWJjuZoIGUlxON { get { return Get("VkJPlmWJjuZoIGUlxON"); } }
        internal static string VkJPlmYLLbXZy7FnJHM { get { return Get("VkJPlmYLLbXZy7FnJHM"); } }
        internal static string VkJPlmdSewgUuBTHz0L { get { return Get("VkJPlmdSewgUuBTHz0L"); } }
        internal static string VkJPlmsITjvC36OSG9i { get { return Get("VkJPlmsITjvC36OSG9i"); } }
        internal static string VkJPln9RRspOLqdId8V { get { return Get("VkJPln9RRspOLqdId8V"); } }
        internal static string VkJPlnDsBwFsK5FkZs3 { get { return Get("VkJPlnDsBwFsK5FkZs3"); } }
        internal static string VkJPlnF0tjHcePUbJvf0 { get { return Get("VkJPlnF0tjHcePUbJvf0"); } }
        internal static string VkJPlnhRuAlOOGFMSaV { get { return Get("VkJPlnhRuAlOOGFMSaV"); } }
        internal static string VkJPlnwxb3c1nO7OqLT { get { return Get("VkJPlnwxb3c1nO7OqLT"); } }
        internal static string VkJPloFww5i8njLumWx { get { return Get("VkJPloFww5i8njLumWx"); } }
        internal static string VkJPloIN4eMEMpbkt1C { get { return Get("VkJPloIN4eMEMpbkt1C"); } }
        internal static string VkJPloKp9LW57YIkBZv { get { return Get("VkJPloKp9LW57YIkBZv"); } }
        internal static string VkJPloNTzwuxSxMFUKK { get { return Get("VkJPloNTzwuxSxMFUKK"); } }
        internal static string VkJPloPBKhWM11PO4E5 { get { return Get("VkJPloPBKhWM11PO4E5"); } }
        internal static string VkJPloSNEMVzjjaknKKt { get { return Get("VkJPloSNEMVzjjaknKKt"); } }
        internal static string VkJPloWho90T0yhfX9X { get { return Get("VkJPloWho90T0yhfX9X"); } }
        internal static string VkJPloYUEupxKfKnTMg { get { return Get("VkJPloYUEupxKfKnTMg"); } }
        internal static string VkJPlojboENT30sXMIUJ { get { return Get("VkJPlojboENT30sXMIUJ"); } }
        internal static string VkJPlp0XaUVIhhnL0Fg { get { return Get("VkJPlp0XaUVIhhnL0Fg"); } }
        internal static string VkJPlpEOaW1M4yesRrN { get { return Get("VkJPlpEOaW1M4yesRrN"); } }
        internal static string VkJPlpXfid2XWeTclqP { get { return Get("VkJPlpXfid2XWeTclqP"); } }
        internal static string VkJPlpa7eLX837fX2jL { get { return Get("VkJPlpa7eLX837fX2jL"); } }
        internal static string VkJPlpgfWlJEWn1mt0e { get { return Get("VkJPlpgfWlJEWn1mt0e"); } }
        internal static string VkJPlq09wWAmrIijFC8 { get { return Get("VkJPlq09wWAmrIijFC8"); } }
        internal static string VkJPlqGjfYmz9DOTeq7 { get { return Get("VkJPlqGjfYmz9DOTeq7"); } }
        internal static string VkJPlqZ9MmMSgqE4HWN { get { return Get("VkJPlqZ9MmMSgqE4HWN"); } }
        internal static string VkJPlqaKyfIAR76s9Hw { get { return Get("VkJPlqaKyfIAR76s9Hw"); } }
        internal static string VkJPlqb37iL2ZNARks1w { get { return Get("VkJPlqb37iL2ZNARks1w"); } }
        internal static string VkJPlqj5K5aA5Hh0sr3 { get { return Get("VkJPlqj5K5aA5Hh0sr3"); } }
        internal static string VkJPlqjmkG86oYn00pV { get { return Get("VkJPlqjmkG86oYn00pV"); } }
        internal static string VkJPlqkPSD4WZSEXfRe { get { return Get("VkJPlqkPSD4WZSEXfRe"); } }
        internal static string VkJPlql58e13Y8LBllj { get { return Get("VkJPlql58e13Y8LBllj"); } }
        internal static string VkJPlqrNouCrt4nJ1MCh { get { return Get("VkJPlqrNouCrt4nJ1MCh"); } }
        internal static string VkJPlqs6P7Gy0DraqBoS { get { return Get("VkJPlqs6P7Gy0DraqBoS"); } }
        internal static string VkJPlrIXQfAA8Sktj26 { get { return Get("VkJPlrIXQfAA8Sktj26"); } }
        internal static string VkJPlreyvwj5xDg88xI { get { return Get("VkJPlreyvwj5xDg88xI"); } }
        internal static string VkJPlrlgE9mqCk8jRrW { get { return Get("VkJPlrlgE9mqCk8jRrW"); } }
        internal static string VkJPlroRPp3AzstElmVl { get { return Get("VkJPlroRPp3AzstElmVl"); } }
        internal static string VkJPlstrv4r8mKxW6VA { get { return Get("VkJPlstrv4r8mKxW6VA"); } }
        internal static string VkJPltErfCx7ncApjRl { get { return Get("VkJPltErfCx7ncApjRl"); } }
        internal static string VkJPltJ53Y31protRJec0 { get { return Get("VkJPltJ53Y31protRJec0"); } }
        internal static string VkJPltNdPmWty2kvddKe { get { return Get("VkJPltNdPmWty2kvddKe"); } }
        internal static string VkJPltQbQTdkZssQ9Y3 { get { return Get("VkJPltQbQTdkZssQ9Y3"); } }
        internal static string VkJPltb50bK3Tq2YlJrO { get { return Get("VkJPltb50bK3Tq2YlJrO"); } }
        internal static string VkJPltc2KNfeaOytqLl { get { return Get("VkJPltc2KNfeaOytqLl"); } }
        internal static string VkJPltdXn8WpcfSMAMyE { get { return Get("VkJPltdXn8WpcfSMAMyE"); } }
        internal static string VkJPlthF6K9RwuO0MnK { get { return Get("VkJPlthF6K9RwuO0MnK"); } }
        internal static string VkJPltm3GkqDMLiOkkb { get { return Get("VkJPltm3GkqDMLiOkkb"); } }
        internal static string VkJPltmsG81GebDnDUJ { get { return Get("VkJPltmsG81GebDnDUJ"); } }
        internal static string VkJPltu7m343gjnpPKg { get { return Get("VkJPltu7m343gjnpPKg"); } }
        internal static string VkJPltyKhlxpRWTJsKU { get { return Get("VkJPltyKhlxpRWTJsKU"); } }
        internal static string VkJPltyMIXz6RT2hJCeo { get { return Get("VkJPltyMIXz6RT2hJCeo"); } }
        internal static string VkJPltygrvOSqlB1OdG { get { return Get("VkJPltygrvOSqlB1OdG"); } }
        internal static string VkJPluNnBYs7MW8z7Hv { get { return Get("VkJPluNnBYs7MW8z7Hv"); } }
        internal static string VkJPluOaBELYgKX6Nb1 { get { return Get("VkJPluOaBELYgKX6Nb1"); } }
        internal static string VkJPluZoJibcB01C5jp { get { return Get("VkJPluZoJibcB01C5jp"); } }
        internal static string VkJPluxvJZ2htBnwmR8 { get { return Get("VkJPluxvJZ2htBnwmR8"); } }
        internal static string VkJPluy7svHps9zWbOW { get { return Get("VkJPluy7svHps9zWbOW"); } }
        internal static string VkJPlvJoyudpQk21Va { get { return Get("VkJPlvJoyudpQk21Va"); } }
        internal static string VkJPlvWMwCDobGnRaU7 { get { return Get("VkJPlvWMwCDobGnRaU7"); } }
        internal static string VkJPlvpRlVQwcV2a4vB { get { return Get("VkJPlvpRlVQwcV2a4vB"); } }
        internal static string VkJPlw31f0DcGJazVrG { get { return Get("VkJPlw31f0DcGJazVrG"); } }
        internal static string VkJPlwFSe1t8ldZY5LI { get { return Get("VkJPlwFSe1t8ldZY5LI"); } }
        internal static string VkJPlwfQaX3BPJnkBwg { get { return Get("VkJPlwfQaX3BPJnkBwg"); } }
        internal static string VkJPlwz7YJQHbosGxpe { get { return Get("VkJPlwz7YJQHbosGxpe"); } }
        internal static string VkJPlxW3bQ3GfSFPVdJ { get { return Get("VkJPlxW3bQ3GfSFPVdJ"); } }
        internal static string VkJPlxekY3IEucY94IKd { get { return Get("VkJPlxekY3IEucY94IKd"); } }
        internal static string VkJPly13WMAoGlLxVfe { get { return Get("VkJPly13WMAoGlLxVfe"); } }
        internal static string VkJPly3V5Ep83rVDc8W { get { return Get("VkJPly3V5Ep83rVDc8W"); } }
        internal static string VkJPlyXqL8oUXjgkrrC { get { return Get("VkJPlyXqL8oUXjgkrrC"); } }
        internal static string VkJPlyr54mOsHVi3BwI { get { return Get("VkJPlyr54mOsHVi3BwI"); } }
        internal static string VkJPlyxnkSUBoTPSL9S { get { return Get("VkJPlyxnkSUBoTPSL9S"); } }
        internal static string VkJPlzjQc2z7dk7lSL7 { get { return Get("VkJPlzjQc2z7dk7lSL7"); } }
        internal static string VkJPlznqk4bjzN6wJ3t { get { return Get("VkJPlznqk4bjzN6wJ3t"); } }
    }
}
