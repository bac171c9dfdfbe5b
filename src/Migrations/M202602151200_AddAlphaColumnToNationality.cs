/*
 * Adds a nullable Alpha text column to the Nationality table and fills it with three-letter
 * country codes keyed by row Id. Up first alters the table and then issues one single-row UPDATE
 * per listed Id. The column must exist before any update runs, and FluentMigrator executes the
 * queued expressions in the order they are declared. Rows whose Id is not listed keep NULL, and a
 * listed Id that matches no row updates nothing without raising an error. Down only drops the
 * column, which discards every value written here.
 */
using FluentMigrator;

namespace TorroRex.Entities.Migrations;

/// <summary>
/// The version number sets this migration's place in the run order. FluentMigrator applies
/// migrations in ascending version order and records the ones it has applied, so Up runs once per
/// database.
/// </summary>
[Migration(202602151200L)]
public class M202602151200_AddAlphaColumnToNationality : Migration
{

    public override void Up()
    {
        // Nullable is required because existing rows receive no value when the column is added,
        // and a NOT NULL column without a default would fail on a table that already has rows. The
        // width of 10 leaves room beyond the three-character codes written below.
        Alter.Table("Nationality").AddColumn("Alpha").AsString(10).Nullable();

        // Each line becomes one UPDATE statement; this one is Nationality SET Alpha = 'ARE' WHERE
        // Id = 101. The anonymous object's property names are used as column names, so they must
        // match the table's columns exactly.
        Update.Table("Nationality").Set(new { Alpha = "ARE" }).Where(new { Id = 101 });
        Update.Table("Nationality").Set(new { Alpha = "JOR" }).Where(new { Id = 102 });
        Update.Table("Nationality").Set(new { Alpha = "BHR" }).Where(new { Id = 103 });
        Update.Table("Nationality").Set(new { Alpha = "SYR" }).Where(new { Id = 104 });
        Update.Table("Nationality").Set(new { Alpha = "IRQ" }).Where(new { Id = 105 });
        Update.Table("Nationality").Set(new { Alpha = "OMN" }).Where(new { Id = 106 });
        Update.Table("Nationality").Set(new { Alpha = "PSE" }).Where(new { Id = 107 });
        Update.Table("Nationality").Set(new { Alpha = "QAT" }).Where(new { Id = 108 });
        Update.Table("Nationality").Set(new { Alpha = "KWT" }).Where(new { Id = 109 });
        Update.Table("Nationality").Set(new { Alpha = "LBN" }).Where(new { Id = 110 });
        Update.Table("Nationality").Set(new { Alpha = "YEM" }).Where(new { Id = 111 });
        Update.Table("Nationality").Set(new { Alpha = "SAU" }).Where(new { Id = 113 });
        // Alpha has no uniqueness rule, so two Ids can share a code: 109 and 116 both get KWT.
        Update.Table("Nationality").Set(new { Alpha = "KWT" }).Where(new { Id = 116 });
        // In the same way, 335 repeats the BHR of 103, and it sits in this group even though its
        // Id is in the 300 range.
        Update.Table("Nationality").Set(new { Alpha = "BHR" }).Where(new { Id = 335 });

        // The groups are separated only by blank lines and carry no meaning in the code. Any order
        // gives the same result, because each statement touches a distinct Id.
        Update.Table("Nationality").Set(new { Alpha = "TUN" }).Where(new { Id = 201 });
        Update.Table("Nationality").Set(new { Alpha = "DZA" }).Where(new { Id = 202 });
        Update.Table("Nationality").Set(new { Alpha = "DJI" }).Where(new { Id = 203 });
        Update.Table("Nationality").Set(new { Alpha = "SDN" }).Where(new { Id = 204 });
        Update.Table("Nationality").Set(new { Alpha = "SOM" }).Where(new { Id = 205 });
        Update.Table("Nationality").Set(new { Alpha = "LBY" }).Where(new { Id = 206 });
        Update.Table("Nationality").Set(new { Alpha = "EGY" }).Where(new { Id = 207 });
        Update.Table("Nationality").Set(new { Alpha = "MAR" }).Where(new { Id = 208 });
        Update.Table("Nationality").Set(new { Alpha = "MRT" }).Where(new { Id = 209 });

        // Ids skipped within a range, such as 307 and 317, are not updated and stay NULL.
        Update.Table("Nationality").Set(new { Alpha = "AFG" }).Where(new { Id = 301 });
        Update.Table("Nationality").Set(new { Alpha = "IDN" }).Where(new { Id = 302 });
        Update.Table("Nationality").Set(new { Alpha = "IRN" }).Where(new { Id = 303 });
        Update.Table("Nationality").Set(new { Alpha = "PAK" }).Where(new { Id = 304 });
        Update.Table("Nationality").Set(new { Alpha = "BGD" }).Where(new { Id = 305 });
        Update.Table("Nationality").Set(new { Alpha = "BRN" }).Where(new { Id = 306 });
        Update.Table("Nationality").Set(new { Alpha = "THA" }).Where(new { Id = 308 });
        Update.Table("Nationality").Set(new { Alpha = "TUR" }).Where(new { Id = 309 });
        Update.Table("Nationality").Set(new { Alpha = "MDV" }).Where(new { Id = 310 });
        Update.Table("Nationality").Set(new { Alpha = "RUS" }).Where(new { Id = 311 });
        Update.Table("Nationality").Set(new { Alpha = "SGP" }).Where(new { Id = 312 });
        Update.Table("Nationality").Set(new { Alpha = "LKA" }).Where(new { Id = 313 });
        Update.Table("Nationality").Set(new { Alpha = "CHN" }).Where(new { Id = 314 });
        Update.Table("Nationality").Set(new { Alpha = "PHL" }).Where(new { Id = 315 });
        Update.Table("Nationality").Set(new { Alpha = "VNM" }).Where(new { Id = 316 });
        Update.Table("Nationality").Set(new { Alpha = "KHM" }).Where(new { Id = 318 });
        Update.Table("Nationality").Set(new { Alpha = "MYS" }).Where(new { Id = 319 });
        Update.Table("Nationality").Set(new { Alpha = "NPL" }).Where(new { Id = 320 });
        Update.Table("Nationality").Set(new { Alpha = "IND" }).Where(new { Id = 321 });
        Update.Table("Nationality").Set(new { Alpha = "HKG" }).Where(new { Id = 322 });
        Update.Table("Nationality").Set(new { Alpha = "JPN" }).Where(new { Id = 323 });
        Update.Table("Nationality").Set(new { Alpha = "BTN" }).Where(new { Id = 324 });
        Update.Table("Nationality").Set(new { Alpha = "CYP" }).Where(new { Id = 326 });
        Update.Table("Nationality").Set(new { Alpha = "PRK" }).Where(new { Id = 328 });
        Update.Table("Nationality").Set(new { Alpha = "KAZ" }).Where(new { Id = 336 });
        Update.Table("Nationality").Set(new { Alpha = "UZB" }).Where(new { Id = 337 });
        Update.Table("Nationality").Set(new { Alpha = "TKM" }).Where(new { Id = 338 });
        Update.Table("Nationality").Set(new { Alpha = "TJK" }).Where(new { Id = 339 });
        Update.Table("Nationality").Set(new { Alpha = "AZE" }).Where(new { Id = 343 });
        // This line is out of numeric order after 343, but each update is independent, so its
        // position does not matter.
        Update.Table("Nationality").Set(new { Alpha = "LAO" }).Where(new { Id = 332 });

        Update.Table("Nationality").Set(new { Alpha = "ETH" }).Where(new { Id = 401 });
        Update.Table("Nationality").Set(new { Alpha = "UGA" }).Where(new { Id = 402 });
        Update.Table("Nationality").Set(new { Alpha = "TCD" }).Where(new { Id = 405 });
        Update.Table("Nationality").Set(new { Alpha = "TZA" }).Where(new { Id = 406 });
        Update.Table("Nationality").Set(new { Alpha = "TGO" }).Where(new { Id = 407 });
        Update.Table("Nationality").Set(new { Alpha = "ZAF" }).Where(new { Id = 411 });
        Update.Table("Nationality").Set(new { Alpha = "RWA" }).Where(new { Id = 414 });
        Update.Table("Nationality").Set(new { Alpha = "CIV" }).Where(new { Id = 418 });
        Update.Table("Nationality").Set(new { Alpha = "SEN" }).Where(new { Id = 419 });
        Update.Table("Nationality").Set(new { Alpha = "GHA" }).Where(new { Id = 421 });
        Update.Table("Nationality").Set(new { Alpha = "GIN" }).Where(new { Id = 422 });
        Update.Table("Nationality").Set(new { Alpha = "CMR" }).Where(new { Id = 425 });
        Update.Table("Nationality").Set(new { Alpha = "KEN" }).Where(new { Id = 427 });
        Update.Table("Nationality").Set(new { Alpha = "MLI" }).Where(new { Id = 430 });
        Update.Table("Nationality").Set(new { Alpha = "NGA" }).Where(new { Id = 435 });
        Update.Table("Nationality").Set(new { Alpha = "NER" }).Where(new { Id = 436 });

        Update.Table("Nationality").Set(new { Alpha = "ESP" }).Where(new { Id = 501 });
        Update.Table("Nationality").Set(new { Alpha = "ALB" }).Where(new { Id = 502 });
        Update.Table("Nationality").Set(new { Alpha = "DEU" }).Where(new { Id = 503 });
        Update.Table("Nationality").Set(new { Alpha = "IRL" }).Where(new { Id = 504 });
        Update.Table("Nationality").Set(new { Alpha = "ITA" }).Where(new { Id = 505 });
        Update.Table("Nationality").Set(new { Alpha = "GBR" }).Where(new { Id = 506 });
        Update.Table("Nationality").Set(new { Alpha = "PRT" }).Where(new { Id = 507 });
        Update.Table("Nationality").Set(new { Alpha = "BGR" }).Where(new { Id = 508 });
        Update.Table("Nationality").Set(new { Alpha = "BEL" }).Where(new { Id = 509 });
        Update.Table("Nationality").Set(new { Alpha = "POL" }).Where(new { Id = 510 });
        Update.Table("Nationality").Set(new { Alpha = "DNK" }).Where(new { Id = 512 });
        Update.Table("Nationality").Set(new { Alpha = "ROU" }).Where(new { Id = 513 });
        Update.Table("Nationality").Set(new { Alpha = "SWE" }).Where(new { Id = 514 });
        Update.Table("Nationality").Set(new { Alpha = "CHE" }).Where(new { Id = 515 });
        Update.Table("Nationality").Set(new { Alpha = "FRA" }).Where(new { Id = 516 });
        Update.Table("Nationality").Set(new { Alpha = "FIN" }).Where(new { Id = 517 });
        Update.Table("Nationality").Set(new { Alpha = "NLD" }).Where(new { Id = 519 });
        Update.Table("Nationality").Set(new { Alpha = "GRC" }).Where(new { Id = 521 });
        Update.Table("Nationality").Set(new { Alpha = "AUT" }).Where(new { Id = 523 });
        Update.Table("Nationality").Set(new { Alpha = "HUN" }).Where(new { Id = 525 });
        Update.Table("Nationality").Set(new { Alpha = "ISL" }).Where(new { Id = 526 });
        Update.Table("Nationality").Set(new { Alpha = "NOR" }).Where(new { Id = 531 });
        Update.Table("Nationality").Set(new { Alpha = "UKR" }).Where(new { Id = 536 });
        Update.Table("Nationality").Set(new { Alpha = "GEO" }).Where(new { Id = 541 });
        Update.Table("Nationality").Set(new { Alpha = "BIH" }).Where(new { Id = 545 });
        Update.Table("Nationality").Set(new { Alpha = "HRV" }).Where(new { Id = 546 });
        Update.Table("Nationality").Set(new { Alpha = "MKD" }).Where(new { Id = 549 });
        Update.Table("Nationality").Set(new { Alpha = "XKX" }).Where(new { Id = 550 });
        Update.Table("Nationality").Set(new { Alpha = "CZE" }).Where(new { Id = 552 });

        // To add a mapping, append another single-Id update. Editing this migration after it has
        // been applied to a database will not rerun it there, so later changes belong in a new
        // migration.
        Update.Table("Nationality").Set(new { Alpha = "USA" }).Where(new { Id = 601 });
        Update.Table("Nationality").Set(new { Alpha = "ARG" }).Where(new { Id = 602 });
        Update.Table("Nationality").Set(new { Alpha = "BRA" }).Where(new { Id = 604 });
        Update.Table("Nationality").Set(new { Alpha = "VEN" }).Where(new { Id = 609 });
        Update.Table("Nationality").Set(new { Alpha = "CAN" }).Where(new { Id = 610 });
        Update.Table("Nationality").Set(new { Alpha = "COL" }).Where(new { Id = 611 });
        Update.Table("Nationality").Set(new { Alpha = "CUB" }).Where(new { Id = 614 });
        Update.Table("Nationality").Set(new { Alpha = "HTI" }).Where(new { Id = 620 });
        Update.Table("Nationality").Set(new { Alpha = "MEX" }).Where(new { Id = 622 });
        Update.Table("Nationality").Set(new { Alpha = "CHL" }).Where(new { Id = 627 });
        Update.Table("Nationality").Set(new { Alpha = "ECU" }).Where(new { Id = 628 });
        Update.Table("Nationality").Set(new { Alpha = "PRY" }).Where(new { Id = 629 });
        Update.Table("Nationality").Set(new { Alpha = "PER" }).Where(new { Id = 630 });
        Update.Table("Nationality").Set(new { Alpha = "URY" }).Where(new { Id = 632 });

        Update.Table("Nationality").Set(new { Alpha = "AUS" }).Where(new { Id = 701 });
        Update.Table("Nationality").Set(new { Alpha = "NZL" }).Where(new { Id = 702 });
        Update.Table("Nationality").Set(new { Alpha = "CXR" }).Where(new { Id = 708 });

        // The last group holds one mapping, and Up ends here without checking whether any row was
        // changed.
        Update.Table("Nationality").Set(new { Alpha = "FJI" }).Where(new { Id = 801 });

    }

    /// <summary>
    /// Down reverses Up in one step: dropping the column removes its data too, so no per-row undo
    /// is needed. Running Up again afterwards re-adds the column and reapplies only the mappings
    /// listed above.
    /// </summary>
    public override void Down()
    {
        // Any value written to Alpha outside this migration is lost as well.
        Delete.Column("Alpha").FromTable("Nationality");
    }
}
