/*
 * Builds the ASCII command text that locks out the single satellite system held in
 * SatelliteSystem.
 */
using System;
using Telsavel.ZalreRixServer.Connection;

namespace Telsavel.ZalreRixServer.Parsers.ComNav.Command;

/// Отключить использование группировок
internal class ComNavLockoutSystemCommand : CommandBase
{
    public eComNavSatelliteSystem SatelliteSystem { get; set; }

    /// <summary>
    /// Each of the five supported values maps to a fixed string, with Galileo written in mixed case
    /// unlike its enum name. Any other enum value throws ArgumentOutOfRangeException, so such a
    /// command can never be serialized.
    /// </summary>
    protected override string SerializeToAsciiString()
    {
        // Доступные системы: GPS, BD2, BD3, GLONASS, Galileo
        switch (SatelliteSystem)
        {
            case eComNavSatelliteSystem.GPS:
                return $"LOCKOUTSYSTEM GPS";
            case eComNavSatelliteSystem.BD2:
                return $"LOCKOUTSYSTEM BD2";
            case eComNavSatelliteSystem.GLONASS:
                return $"LOCKOUTSYSTEM GLONASS";
            case eComNavSatelliteSystem.GALILEO:
                return $"LOCKOUTSYSTEM Galileo";
            case eComNavSatelliteSystem.BD3:
                return $"LOCKOUTSYSTEM BD3";
            default:
                throw new ArgumentOutOfRangeException();
        }
    }
}
