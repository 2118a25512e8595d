/*
 * Bundles a batch process Guid, one of its detail Guids and an action string into one staging
 * request.
 */
using cyviRix.Framework.Interfaces;
using System;
using System.Xml.Serialization;

namespace ApplicationServer.Interfaces
{
  public class BatchProcessStagingRequest
  {
    public Guid BatchProcessUid { get; set; }
    public Guid BatchProcessDetailUid { get; set; }
    public string Action { get; set; }


  }
}
