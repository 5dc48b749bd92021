set -e
out=$(dotnet run example/Ford.cs)
echo "$out"
echo "$out" | grep -qx 'Gun Ford v1.0.0 by Jordan Vale'
echo "$out" | grep -q '^frame 5: arms up, PointTarget (0.3, 0.0, 0.4), shots [1-9]\S* [1-9]'
echo "$out" | grep -q '^frame 9: arms down'
