/*
 * Declares shared deletion-result flags, a minimal entity contract with an integer ID and a name,
 * and the numeric codes for log and sign kinds.
 */
using System;

namespace ValdaLor.Classes
{
    [Flags]
    public enum DeleteStates
    {
        OK = 0
        , IDError = 1
    }
    public interface IEntity
    {
         int ID { get; set; }
         string Name { get; set; }
    }
    public enum LogTypes
    {
        Backup = 1
    }
    public enum SignTypes
    {
        Doc = 0
        ,Factor = 1
        ,Inventory = 2
        ,Salary = 3
        ,Report = 4
    }
    [Flags]
    public enum UserDeleteState
    {
        OK = 0
        , IDError = 1
        , OtherError = 2
    }
}
