/*
 * Looks up, in a fixed in-memory table, which web endpoint the app should use for a given country
 * and feature, and whether that feature is switched on there. Each table entry pairs a
 * CountryCodes value with a ConfigurationUnit that carries the feature name, an IsEnabled flag and
 * a Url. GetConfigurationUnit is the only entry point. It filters the table by country, then by
 * feature, and returns the first hit, so it needs no setup call and no state beyond the table. The
 * table is built when an instance is created and this code never writes to it afterwards, so
 * repeated lookups read the same stored data.
 */
using System;
using System.Linq;

namespace PartnerCentre
{
    /// <summary>
    /// Implements IPartnerCentreConfiguration with hard-coded data only, so supporting a new
    /// country or feature means adding tuples to the table below. Nothing here reads settings from
    /// elsewhere. A lookup returns a unit even when that feature is disabled, so callers must check
    /// IsEnabled themselves and must not treat a found unit as usable.
    /// </summary>
    public class PartnerCentreConfiguration : IPartnerCentreConfiguration
    {
        /// <summary>
        /// Holds 49 entries in seven blocks, one per country in the order UK, CA, IE, ES, IT, DK,
        /// NO. Each block lists all seven ConfigurationNames values in enum order. Only the UK
        /// block enables every feature. Spain enables PartnerCentre and Reporting. Canada, Ireland,
        /// Italy, Denmark and Norway enable PartnerCentre alone. Disabled entries are still listed,
        /// so every pairing of these seven countries with these seven names resolves to a unit.
        /// Keep each country/name pair unique: the lookup takes the first match in array order, so
        /// a second tuple for the same pair would be ignored without any error.
        /// </summary>
        readonly Tuple<string, ConfigurationUnit>[] _configurationTuples =
        {
            /* United Kingdom */
            new Tuple<string, ConfigurationUnit>(CountryCodes.Uk, new ConfigurationUnit
            {
                ConfigurationName = ConfigurationNames.PartnerCentre,
                IsEnabled = true,
                Url = "https://partner.orderhub-uk.example"
            }),
            new Tuple<string, ConfigurationUnit>(CountryCodes.Uk, new ConfigurationUnit
            {
                ConfigurationName = ConfigurationNames.PartnerCentre_Reviews,
                IsEnabled = true,
                Url = string.Empty
            }),
            new Tuple<string, ConfigurationUnit>(CountryCodes.Uk, new ConfigurationUnit
            {
                ConfigurationName = ConfigurationNames.Dispatch,
                IsEnabled = true,
                Url = "https://drivers.orderhub-uk.example/dispatch"
            }),
            new Tuple<string, ConfigurationUnit>(CountryCodes.Uk, new ConfigurationUnit
            {
                ConfigurationName = ConfigurationNames.Shop,
                IsEnabled = true,
                Url = "https://partner.shop.orderhub.example"
            }),
            new Tuple<string, ConfigurationUnit>(CountryCodes.Uk, new ConfigurationUnit
            {
                ConfigurationName = ConfigurationNames.TopPlacement,
                IsEnabled = true,
                Url = "https://topplacement.orderhub-uk.example/auctions"
            }),
            new Tuple<string, ConfigurationUnit>(CountryCodes.Uk, new ConfigurationUnit
            {
                ConfigurationName = ConfigurationNames.Reporting,
                IsEnabled = true,
                Url = "https://insights.orderhub-uk.example"
            }),
            new Tuple<string, ConfigurationUnit>(CountryCodes.Uk, new ConfigurationUnit
            {
                ConfigurationName = ConfigurationNames.Driverapp,
                IsEnabled = true,
                Url = "https://drivers.orderhub-uk.example"
            }),
            /* Canada */
            new Tuple<string, ConfigurationUnit>(CountryCodes.Ca, new ConfigurationUnit
            {
                ConfigurationName = ConfigurationNames.PartnerCentre,
                IsEnabled = true,
                Url = "https://partner.orderhub-ca.example"
            }),
            new Tuple<string, ConfigurationUnit>(CountryCodes.Ca, new ConfigurationUnit
            {
                ConfigurationName = ConfigurationNames.PartnerCentre_Reviews,
                IsEnabled = false,
                Url = string.Empty
            }),
            new Tuple<string, ConfigurationUnit>(CountryCodes.Ca, new ConfigurationUnit
            {
                ConfigurationName = ConfigurationNames.Dispatch,
                IsEnabled = false,
                Url = string.Empty
            }),

            new Tuple<string, ConfigurationUnit>(CountryCodes.Ca, new ConfigurationUnit
            {
                ConfigurationName = ConfigurationNames.Shop,
                IsEnabled = false,
                Url = string.Empty
            }),

            new Tuple<string, ConfigurationUnit>(CountryCodes.Ca, new ConfigurationUnit
            {
                ConfigurationName = ConfigurationNames.TopPlacement,
                IsEnabled = false,
                Url = string.Empty
            }),

            new Tuple<string, ConfigurationUnit>(CountryCodes.Ca, new ConfigurationUnit
            {
                ConfigurationName = ConfigurationNames.Reporting,
                IsEnabled = false,
                Url = string.Empty
            }),

            new Tuple<string, ConfigurationUnit>(CountryCodes.Ca, new ConfigurationUnit
            {
                ConfigurationName = ConfigurationNames.Driverapp,
                IsEnabled = false,
                Url = string.Empty
            }),

            /* Ireland */
            new Tuple<string, ConfigurationUnit>(CountryCodes.Ie, new ConfigurationUnit
            {
                ConfigurationName = ConfigurationNames.PartnerCentre,
                IsEnabled = true,
                Url = "https://partner.orderhub-ie.example"
            }),
            new Tuple<string, ConfigurationUnit>(CountryCodes.Ie, new ConfigurationUnit
            {
                ConfigurationName = ConfigurationNames.PartnerCentre_Reviews,
                IsEnabled = false,
                Url = string.Empty
            }),
            new Tuple<string, ConfigurationUnit>(CountryCodes.Ie, new ConfigurationUnit
            {
                ConfigurationName = ConfigurationNames.Dispatch,
                IsEnabled = false,
                Url = string.Empty
            }),

            new Tuple<string, ConfigurationUnit>(CountryCodes.Ie, new ConfigurationUnit
            {
                ConfigurationName = ConfigurationNames.Shop,
                IsEnabled = false,
                Url = string.Empty
            }),

            new Tuple<string, ConfigurationUnit>(CountryCodes.Ie, new ConfigurationUnit
            {
                ConfigurationName = ConfigurationNames.TopPlacement,
                IsEnabled = false,
                Url = string.Empty
            }),

            new Tuple<string, ConfigurationUnit>(CountryCodes.Ie, new ConfigurationUnit
            {
                ConfigurationName = ConfigurationNames.Reporting,
                IsEnabled = false,
                Url = string.Empty
            }),

            new Tuple<string, ConfigurationUnit>(CountryCodes.Ie, new ConfigurationUnit
            {
                ConfigurationName = ConfigurationNames.Driverapp,
                IsEnabled = false,
                Url = string.Empty
            }),

            /* Spain */
            new Tuple<string, ConfigurationUnit>(CountryCodes.Es, new ConfigurationUnit
            {
                ConfigurationName = ConfigurationNames.PartnerCentre,
                IsEnabled = true,
                Url = "https://partner.orderhub-es.example"
            }),
            new Tuple<string, ConfigurationUnit>(CountryCodes.Es, new ConfigurationUnit
            {
                ConfigurationName = ConfigurationNames.PartnerCentre_Reviews,
                IsEnabled = false,
                Url = string.Empty
            }),
            new Tuple<string, ConfigurationUnit>(CountryCodes.Es, new ConfigurationUnit
            {
                ConfigurationName = ConfigurationNames.Dispatch,
                IsEnabled = false,
                Url = string.Empty
            }),

            new Tuple<string, ConfigurationUnit>(CountryCodes.Es, new ConfigurationUnit
            {
                ConfigurationName = ConfigurationNames.Shop,
                IsEnabled = false,
                Url = string.Empty
            }),

            new Tuple<string, ConfigurationUnit>(CountryCodes.Es, new ConfigurationUnit
            {
                ConfigurationName = ConfigurationNames.TopPlacement,
                IsEnabled = false,
                Url = string.Empty
            }),

            new Tuple<string, ConfigurationUnit>(CountryCodes.Es, new ConfigurationUnit
            {
                ConfigurationName = ConfigurationNames.Reporting,
                IsEnabled = true,
                Url ="https://insights.orderhub-es.example"
            }),

            new Tuple<string, ConfigurationUnit>(CountryCodes.Es, new ConfigurationUnit
            {
                ConfigurationName = ConfigurationNames.Driverapp,
                IsEnabled = false,
                Url = string.Empty
            }),

            /* Italy */
            new Tuple<string, ConfigurationUnit>(CountryCodes.It, new ConfigurationUnit
            {
                ConfigurationName = ConfigurationNames.PartnerCentre,
                IsEnabled = true,
                Url = "https://partner.orderhub-it.example"
            }),
            new Tuple<string, ConfigurationUnit>(CountryCodes.It, new ConfigurationUnit
            {
                ConfigurationName = ConfigurationNames.PartnerCentre_Reviews,
                IsEnabled = false,
                Url = string.Empty
            }),
            new Tuple<string, ConfigurationUnit>(CountryCodes.It, new ConfigurationUnit
            {
                ConfigurationName = ConfigurationNames.Dispatch,
                IsEnabled = false,
                Url = string.Empty
            }),

            new Tuple<string, ConfigurationUnit>(CountryCodes.It, new ConfigurationUnit
            {
                ConfigurationName = ConfigurationNames.Shop,
                IsEnabled = false,
                Url = string.Empty
            }),

            new Tuple<string, ConfigurationUnit>(CountryCodes.It, new ConfigurationUnit
            {
                ConfigurationName = ConfigurationNames.TopPlacement,
                IsEnabled = false,
                Url = string.Empty
            }),

            new Tuple<string, ConfigurationUnit>(CountryCodes.It, new ConfigurationUnit
            {
                ConfigurationName = ConfigurationNames.Reporting,
                IsEnabled = false,
                Url = string.Empty
            }),

            new Tuple<string, ConfigurationUnit>(CountryCodes.It, new ConfigurationUnit
            {
                ConfigurationName = ConfigurationNames.Driverapp,
                IsEnabled = false,
                Url = string.Empty
            }),

            /* Denmark */
            new Tuple<string, ConfigurationUnit>(CountryCodes.Dk, new ConfigurationUnit
            {
                ConfigurationName = ConfigurationNames.PartnerCentre,
                IsEnabled = true,
                Url = "https://partner.orderhub-dk.example"
            }),
            new Tuple<string, ConfigurationUnit>(CountryCodes.Dk, new ConfigurationUnit
            {
                ConfigurationName = ConfigurationNames.PartnerCentre_Reviews,
                IsEnabled = false,
                Url = string.Empty
            }),
            new Tuple<string, ConfigurationUnit>(CountryCodes.Dk, new ConfigurationUnit
            {
                ConfigurationName = ConfigurationNames.Dispatch,
                IsEnabled = false,
                Url = string.Empty
            }),

            new Tuple<string, ConfigurationUnit>(CountryCodes.Dk, new ConfigurationUnit
            {
                ConfigurationName = ConfigurationNames.Shop,
                IsEnabled = false,
                Url = string.Empty
            }),

            new Tuple<string, ConfigurationUnit>(CountryCodes.Dk, new ConfigurationUnit
            {
                ConfigurationName = ConfigurationNames.TopPlacement,
                IsEnabled = false,
                Url = string.Empty
            }),

            new Tuple<string, ConfigurationUnit>(CountryCodes.Dk, new ConfigurationUnit
            {
                ConfigurationName = ConfigurationNames.Reporting,
                IsEnabled = false,
                Url = string.Empty
            }),

            new Tuple<string, ConfigurationUnit>(CountryCodes.Dk, new ConfigurationUnit
            {
                ConfigurationName = ConfigurationNames.Driverapp,
                IsEnabled = false,
                Url = string.Empty
            }),

            /* Norway */
            new Tuple<string, ConfigurationUnit>(CountryCodes.No, new ConfigurationUnit
            {
                ConfigurationName = ConfigurationNames.PartnerCentre,
                IsEnabled = true,
                Url = "https://partner.orderhub-no.example"
            }),
            new Tuple<string, ConfigurationUnit>(CountryCodes.No, new ConfigurationUnit
            {
                ConfigurationName = ConfigurationNames.PartnerCentre_Reviews,
                IsEnabled = false,
                Url = string.Empty
            }),
            new Tuple<string, ConfigurationUnit>(CountryCodes.No, new ConfigurationUnit
            {
                ConfigurationName = ConfigurationNames.Dispatch,
                IsEnabled = false,
                Url = string.Empty
            }),

            new Tuple<string, ConfigurationUnit>(CountryCodes.No, new ConfigurationUnit
            {
                ConfigurationName = ConfigurationNames.Shop,
                IsEnabled = false,
                Url = string.Empty
            }),

            new Tuple<string, ConfigurationUnit>(CountryCodes.No, new ConfigurationUnit
            {
                ConfigurationName = ConfigurationNames.TopPlacement,
                IsEnabled = false,
                Url = string.Empty
            }),

            new Tuple<string, ConfigurationUnit>(CountryCodes.No, new ConfigurationUnit
            {
                ConfigurationName = ConfigurationNames.Reporting,
                IsEnabled = false,
                Url = string.Empty
            }),

            new Tuple<string, ConfigurationUnit>(CountryCodes.No, new ConfigurationUnit
            {
                ConfigurationName = ConfigurationNames.Driverapp,
                IsEnabled = false,
                Url = string.Empty
            })
        };
        /// <summary>
        /// Returns the unit stored for countryCode and configurationName, or
        /// default(ConfigurationUnit) when no tuple matches, for example with a country outside
        /// CountryCodes or a null countryCode. Countries are matched by ordinal, case-sensitive
        /// string equality, so "UK" finds the United Kingdom block while "uk" or "GB" finds
        /// nothing. Example: ("ES", Reporting) passes the seven Spanish tuples on to the name
        /// filter and returns the enabled Reporting unit. ("CA", Shop) returns Canada's Shop unit
        /// with IsEnabled false.
        /// </summary>
        public ConfigurationUnit GetConfigurationUnit(string countryCode, ConfigurationNames configurationName)
        {
            // The query walks the table from the start on each call. Because LINQ runs deferred,
            // FirstOrDefault stops at the first unit whose ConfigurationName equals the requested
            // value, and only reaches the end of the table when nothing matches. Filtering by
            // country first, projecting to the unit and then filtering by name gives the same
            // result as testing both fields in a single predicate. The table has no index, which
            // with 49 entries keeps each lookup to at most 49 comparisons per filter.
            return _configurationTuples.Where(arg => arg.Item1 == countryCode).Select(arg => arg.Item2)
                .Where(arg => arg.ConfigurationName == configurationName).FirstOrDefault();
        }

    }
}
