namespace Mellelix.BFProxy.ContractObjects
{
}
