#!/usr/bin/env bash
# Starts Galaxy: builds when needed, runs the SQL Server stand-in on loopback in the background, then the client
# (under the user's display, or under Xvfb when there is none); the stand-in stops when the client exits.
set -u
cd "$(dirname "$0")"
[ -f bin/Client/Galaxy.Client.exe ] && [ -f bin/SqlServer/SqlServer.dll ] && [ -f bin/EdiPartner/EdiPartner.dll ] && [ -f bin/NCXChange/NCXChange.dll ] && [ -f bin/InspectionService/InspectionService.dll ] && [ -f bin/VinService/VinService.exe ] && [ -f bin/FxRatePage/FxRatePage.dll ] && [ -f bin/SmtpServer/SmtpServer.dll ] && [ -f bin/CtmService/CtmService.dll ] && [ -f bin/EmsService/EmsService.dll ] && [ -f bin/FtzWmsService/FtzWmsService.dll ] || bash test.sh --build-only || exit 1
port=$(sed -n 's/.*127\.0\.0\.1,\([0-9]*\).*/\1/p' bin/Server/Config.gxd | head -1)
dotnet bin/SqlServer/SqlServer.dll "${port:-14330}" db bin/SqlServerData &
server=$!
# The EDI partners' service stand-in that the server module Galaxy.Server.Brarevel posts to (bin/Server/Config.gxd).
dotnet bin/EdiPartner/EdiPartner.dll 14341 bin/EdiPartnerData &
partner=$!
# The outside services the client reaches at the addresses of its Data/Config.gxd: the NC voucher servlet and the inspection service.
dotnet bin/NCXChange/NCXChange.dll 14342 bin/NCXChangeData &
nc=$!
dotnet bin/InspectionService/InspectionService.dll 14343 &
inspection=$!
# The VIN lookup, on the SoldaNix catalog of the server settings, with the grant code the client sends.
soldanix=$(sed -n 's/.*key="galaxy.server.soldanix.connectstring">\([^<]*\)<.*/\1/p' bin/Server/Config.gxd)
mono bin/VinService/VinService.exe 14344 YOUR_GRANT_CODE "$soldanix" &
vin=$!
# The bank's FX rate page and the mail server.
dotnet bin/FxRatePage/FxRatePage.dll 14345 &
fx=$!
dotnet bin/SmtpServer/SmtpServer.dll 14346 bin/SmtpServerData &
smtp=$!
# The FTP peer (Debian's pyftpdlib) that Galaxy.Client.Connection's 3M declarations and the Galaxy.Jobs.Providers.Msg/Galaxy.Jobs.Providers.Single job providers upload to.
mkdir -p bin/FtpPeer/imp
/usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p 2121 -w -d bin/FtpPeer -u galaxy -P galaxy >/dev/null 2>&1 &
ftp=$!
# The customers' CTM services of Galaxy.Client.Ring_Siemens and Galaxy.Client.Ring_HP, with the logins their CTMInterface send.
dotnet bin/CtmService/CtmService.dll 14347 bin/CtmServiceData shipping_webservice '<password>' '<user-name>' '<password>' &
ctm=$!
# The EMS big-account service of Galaxy.Client.TELLERA's 发送到邮局, with the account of company 1 in Data/Config.gxd.
dotnet bin/EmsService/EmsService.dll 14348 bin/EmsServiceData galaxy-ems ems-password galaxy-appkey &
ems=$!
# The FTZ warehouse service of Galaxy.Client.Crab.FTZWMS, with the account its login screen takes and the warehouse of the local bas_config rows.
dotnet bin/FtzWmsService/FtzWmsService.dll 14349 bin/FtzWmsServiceData galaxy galaxy 3122440001 WGQ001 &
ftz=$!
trap 'kill $server $partner $nc $inspection $vin $fx $smtp $ftp $ctm $ems $ftz 2>/dev/null' EXIT
export MONO_IOMAP=all
if [ -n "${DISPLAY:-}" ]; then mono bin/Client/Galaxy.Client.exe; else xvfb-run -a -s "-screen 0 1280x800x24" mono bin/Client/Galaxy.Client.exe; fi
