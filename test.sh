if [ "$(dotnet run -- 0.4)" = "$(printf '%s\n' "Inside coroutine" 1 1 1 1 0.4 0.8 1 1 1 1 0.4 0.8)" ]
then echo "1 passed, 0 failed"
else echo "0 passed, 1 failed"; exit 1
fi
