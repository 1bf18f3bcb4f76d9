/*
 * Base WCF contract with one SayHello operation, inherited by IERPService.
 */
using System.ServiceModel;

namespace ObdaVel.Infrastructure.Shared;

[ServiceContract]
public interface IBaseService
{
    [OperationContract]
    void SayHello();
}
