#!/bin/sh
# CallaTor's device jobs: ToolsLib.sh JOB [DEVICE] VALUES...
# Each job takes a fixed number of values; one argument more means a device ID came first.
job=$1
shift
case $job in
    dpi|install|signinstall) values=1 ;;
    size) values=2 ;;
    *) values=0 ;;
esac
adb=adb
if [ $# -gt $values ]; then
    adb="adb -s $1"
    shift
fi
home=$(dirname "$0")
case $job in
    dpi) $adb shell wm density "$1" ;;
    resetsize) $adb shell wm size reset ;;
    size) $adb shell wm size "$1x$2" ;;
    info)
        echo "品牌: $($adb shell getprop ro.product.brand)"
        echo "型号: $($adb shell getprop ro.product.model)"
        echo "Android版本: $($adb shell getprop ro.build.version.release)"
        $adb shell wm size
        $adb shell wm density
        ;;
    shell) $adb shell ;;
    install) $adb install "$1" ;;
    signinstall)
        # Signs with the TestKey pair beside the program, into SignedAPK, and installs that copy.
        signed="$home/SignedAPK/$(basename "$1")"
        mkdir -p "$home/SignedAPK"
        apksigner sign --key "$home/testkey.pk8" --cert "$home/testkey.x509.pem" --out "$signed" "$1" && $adb install "$signed"
        ;;
esac
