/*
 * Operator that a DTone number lookup identifies, with its country and regions. Country is reused
 * by Operator, and Region is reused by Products.
 */
using System.Collections.Generic;

namespace TorroRex.Entities.API.Models.DToneModels
{
    public class LookupResponse
    {
        public Country country { get; set; }
        public int id { get; set; }
        public bool identified { get; set; }
        public string name { get; set; }
        public List<Region> regions { get; set; }
    }
    public class Country
    {
        public string iso_code { get; set; }
        public string name { get; set; }
        public List<Region> regions { get; set; }
    }

    public class Region
    {
        public string name { get; set; }
        public string code { get; set; }
    }
}
