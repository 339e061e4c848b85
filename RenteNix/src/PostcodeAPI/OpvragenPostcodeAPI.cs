/*
 * Plain property-only classes mirror the nesting of a JSON response so a deserializer can fill
 * them by matching property names. A root holds an embedded list of addresses plus a self link,
 * and each address nests municipality, city, province, geometry and link objects. Nothing here
 * sends requests or checks data. Any property absent from the response keeps its default: null for
 * objects and strings, zero for ints.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using RestSharp;


namespace PostcodeAPI
{
    #region "Class definitions for deserialization"
    /// <summary>
    /// Property names, leading underscores included, follow the JSON keys, which is how a
    /// name-matching deserializer finds them.
    /// </summary>
    public class Rootobject
    {
        public _Embedded _embedded { get; set; }
        public _Links1 _links { get; set; }
    }

    public class _Embedded
    {
        public List<Address> addresses { get; set; }
    }

    public class Address
    {
        public string purpose { get; set; }
        public string postcode { get; set; }
        public int surface { get; set; }
        public Municipality municipality { get; set; }
        public City city { get; set; }
        public string letter { get; set; }
        public Geo geo { get; set; }
        public Nen5825 nen5825 { get; set; }
        /// <summary>
        /// Typed as object, so whatever JSON value arrives is kept without a fixed shape.
        /// </summary>
        public object addition { get; set; }
        public int number { get; set; }
        public int year { get; set; }
        public Province province { get; set; }
        public string id { get; set; }
        public string type { get; set; }
        public string street { get; set; }
        public _Links _links { get; set; }
    }

    public class Municipality
    {
        public string id { get; set; }
        public string label { get; set; }
    }

    public class City
    {
        public string id { get; set; }
        public string label { get; set; }
    }

    public class Geo
    {
        public Center center { get; set; }
    }

    public class Center
    {
        public Rd rd { get; set; }
        public Wgs84 wgs84 { get; set; }
    }

    public class Rd
    {
        public string type { get; set; }
        /// <summary>
        /// Coordinates arrive as a list rather than fixed fields, and its length is not checked
        /// here.
        /// </summary>
        public List<float> coordinates { get; set; }
        public Crs crs { get; set; }
    }

    public class Crs
    {
        public string type { get; set; }
        public Properties properties { get; set; }
    }

    public class Properties
    {
        public string name { get; set; }
    }

    public class Wgs84
    {
        public string type { get; set; }
        public List<float> coordinates { get; set; }
        public Crs1 crs { get; set; }
    }

    /// <summary>
    /// Same shape as Crs, field for field, with its own separate property type.
    /// </summary>
    public class Crs1
    {
        public string type { get; set; }
        public Properties1 properties { get; set; }
    }

    public class Properties1
    {
        public string name { get; set; }
    }

    public class Nen5825
    {
        public string postcode { get; set; }
        public string street { get; set; }
    }

    public class Province
    {
        public string id { get; set; }
        public string label { get; set; }
    }

    public class _Links
    {
        public Self self { get; set; }
    }

    public class Self
    {
        public string href { get; set; }
    }

    public class _Links1
    {
        public Self1 self { get; set; }
    }

    public class Self1
    {
        public string href { get; set; }
    }
    #endregion
}
