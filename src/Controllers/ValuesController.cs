/*
 * Serves country, state and city lookup lists over Web API, reading each from one Entity Framework
 * context held for the controller's life. Each list action queries a table, projects rows into
 * anonymous objects with renamed fields such as StateId and CountryId, and returns them with
 * status 200. Countries are instead returned as entities directly. GetState filters states by a
 * country id passed as a string, and Dispose releases the context.
 */
using KendoCascade.Controllers;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Web.Http;

namespace KendoCascade.Controllers
{
    /// <summary>
    /// Web API for SPA Utility
    /// </summary>
    public class ValuesController : ApiController
    {
        /// <summary>
        /// One context per controller instance, shared by every action and released in Dispose.
        /// </summary>
        Entities db = new Entities();

        /// <summary>
        ///  Fetch Countries
        /// </summary>
        /// <returns>List od Countries</returns>
        public IEnumerable<tbl_country> Get()
        {
            // Returns the DbSet unexecuted, so the query runs only when the result is enumerated,
            // for example during serialization.
            return db.tbl_country;
        }

        /// <summary>
        ///  Fetch States
        /// </summary>
        /// <returns>List of States</returns>
        public HttpResponseMessage GetStates()
        {
            // ToList runs the query at this point, and the projection sends only these three
            // renamed columns.
            var data = (from i in db.tbl_state
                        select new
                        {
                            StateId = i.SID,
                            StateName = i.Name,
                            CountryId = i.CID
                        }).ToList();
            return Request.CreateResponse(HttpStatusCode.OK, data);
        }

        /// <summary>
        /// Fetch States by Country Id
        /// </summary>
        /// <param name="id"> Country Id</param>
        /// <returns>List of States</returns>
        public HttpResponseMessage GetState(string id, string text)
        {
            // A non-numeric id makes int.Parse throw FormatException, and one outside Int32 range
            // throws OverflowException; for example "3" gives 3 and returns states whose CID is 3,
            // while an unknown id gives an empty list.
            int Cid = int.Parse(id);
            var data = (from i in db.tbl_state
                        where i.CID == Cid
                        select new
                        {
                            StateId = i.SID,
                            StateName = i.Name,
                            CountryId = i.CID
                        }).ToList();
            return Request.CreateResponse(HttpStatusCode.OK, data);

        }

        /// <summary>
        /// Fetch City
        /// </summary>
        /// <returns>List of City</returns>
        public HttpResponseMessage GetCity()
        {
            var data = (from i in db.tbl_city
                        select new
                        {
                            CityId = i.ID,
                            StateId = i.SID,
                            CityName = i.Name
                        }).ToList();
            return Request.CreateResponse(HttpStatusCode.OK, data);
        }

        // GET api/values/5 
        public string Get(int id)
        {
            return "value";
        }

        // POST api/values 
        public void Post([FromBody]string value)
        {
        }

        // PUT api/values/5 
        public void Put(int id, [FromBody]string value)
        {
        }

        // DELETE api/values/5 
        public void Delete(int id)
        {
        }

        /// <summary>
        /// Web API disposes the controller at the end of the request, so the context and its
        /// connection are released here before the base cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            db.Dispose();
            base.Dispose(disposing);
        }
    }
}
