/*
 * Mobile operator inside DTone product data, with its country. Its regions stay untyped as object.
 */
namespace TorroRex.Entities.API.Models.DToneModels
{
    public class Operator
    {
        public Country country { get; set; }
        public int id { get; set; }
        public string name { get; set; }
        public object regions { get; set; }
    }
}
