/*
 * Builds the ASCII command that re-enables one satellite system on the receiver, picking its text
 * from SatelliteSystem as the override of CommandBase.SerializeToAsciiString.
 */
using System;
using Telsavel.ZalreRixServer.Connection;

namespace Telsavel.ZalreRixServer.Parsers.ComNav.Command;

/// Включить использование группировок
internal class ComNavUnLockoutSystemCommand : CommandBase
{
    public eComNavSatelliteSystem SatelliteSystem { get; set; }

    protected override string SerializeToAsciiString()
    {
        switch (SatelliteSystem)
        {
            case eComNavSatelliteSystem.GPS:
                return $"UNLOCKOUTSYSTEM GPS";
            case eComNavSatelliteSystem.BD2:
                return $"UNLOCKOUTSYSTEM BD2";
            case eComNavSatelliteSystem.GLONASS:
                return $"UNLOCKOUTSYSTEM GLONASS";
            case eComNavSatelliteSystem.GALILEO:
                // Galileo is the only system written in mixed case; the others are upper case.
                return $"UNLOCKOUTSYSTEM Galileo";
            case eComNavSatelliteSystem.BD3:
                return $"UNLOCKOUTSYSTEM BD3";
            default:
                // Any value outside these five, such as an integer cast to the enum, throws.
                throw new ArgumentOutOfRangeException();
        }
    }
}
