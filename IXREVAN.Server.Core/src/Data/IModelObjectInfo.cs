/*
 * Contract for model objects that expose a read-only long ID.
 */
namespace IXREVAN.Server.Core.Data {
   public interface IModelObjectInfo {      
      long ID {get;}
   }
}
