/*
 * Maps a Semati login request model and config into the database login request, filling fixed
 * codes and passing the operator TCN through.
 */
using TorroRex.Common.Configuration;
using TorroRex.Entities.Database.Models.Semati;
using TorroRex.Entities.API.Models.SematiModels.LoginService;
namespace TorroRex.Entities.Extensions.Semati
{
    public static class LoginServiceExtensions
    {
        /// <summary>
        /// A null model returns null, but a null semati config throws when its fields are read.
        /// AuthMethod, Region, SourceType and BranchType are fixed values.
        /// </summary>
        public static Database.Models.Semati.LoginService.LoginServiceRequest Map(this LoginServiceRequestModel loginModel, SematiConfig semati, string operatorTCN)
        {
            if (loginModel == null)
            {
                return null;
            }

            var loginServiceDto = new Database.Models.Semati.LoginService.LoginServiceRequest
            {
                AuthMethod = 2,
                OTP = loginModel.OTP,
                EmployeeId = semati.EmployeeId,
                EmployeeUsername = semati.EmployeeName,
                Region = "01",
                SourceType = 1,
                BranchAddress = semati.BranchAddress,
                BranchType = 2,
                OperatorTCN = operatorTCN
            };

            return loginServiceDto;
        }
    }
}
